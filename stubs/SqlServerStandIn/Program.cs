// Starts the API on the SQL Server stand-in at http://localhost:5000 and prints a token for the
// user id given as its argument. STANDIN_DB names the SQLite database file (standin.db here unless set).
using SqlServerStandIn;

using var factory = new StandInFactory(Environment.GetEnvironmentVariable("STANDIN_DB") ?? "standin.db");
factory.UseKestrel(5000);
factory.StartServer();
Console.WriteLine("http://localhost:5000");
Console.WriteLine(factory.CreateToken(int.Parse(args.FirstOrDefault() ?? "1")));
await Task.Delay(Timeout.Infinite);
