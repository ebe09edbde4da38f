// Stand-in for SQL Server and for the sign-in service: runs the real src/Program.cs on a SQLite
// database loaded from src/Database/RspApi.sql, and mints the bearer tokens that sign-in would issue.
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;
using RspApi;

namespace SqlServerStandIn;

public class StandInFactory : WebApplicationFactory<ApiDbContext>
{
    private readonly string _connectionString;
    private readonly Dictionary<string, string> _procedures = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// Keeps each CREATE PROCEDURE body under its name and, for a new database file, runs the other batches.
    /// </summary>
    public StandInFactory(string databaseFile)
    {
        _connectionString = $"Data Source={databaseFile}";
        var isNew = !File.Exists(databaseFile);
        using var connection = new SqliteConnection(_connectionString);
        connection.Open();
        var sql = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "RspApi.sql"));
        foreach (var batch in Regex.Split(sql, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
        {
            var procedure = Regex.Match(batch, @"CREATE\s+PROCEDURE\s+(\w+).*?\bAS\b(.*)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            if (procedure.Success)
                _procedures[procedure.Groups[1].Value] = procedure.Groups[2].Value.Trim();
            else if (isNew && batch.Trim() != "")
                new SqliteCommand(batch.Replace("INT IDENTITY(1,1) PRIMARY KEY", "INTEGER PRIMARY KEY"), connection).ExecuteNonQuery();
        }
    }

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        // The build copies src/appsettings.json beside this program.
        builder.UseContentRoot(AppContext.BaseDirectory);
        builder.ConfigureTestServices(services =>
        {
            services.RemoveAll<DbContextOptions<ApiDbContext>>();
            services.RemoveAll<IDbContextOptionsConfiguration<ApiDbContext>>();
            services.AddDbContext<ApiDbContext>(options =>
                options.UseSqlite(new StandInConnection(_connectionString, _procedures), true));
        });
    }

    public string CreateToken(int userId)
    {
        var key = Encoding.UTF8.GetBytes(Services.GetRequiredService<IConfiguration>()["Jwt:Key"]!);
        return new JsonWebTokenHandler().CreateToken(new SecurityTokenDescriptor
        {
            Claims = new Dictionary<string, object> { ["UserId"] = userId },
            Expires = DateTime.UtcNow.AddDays(1),
            SigningCredentials = new SigningCredentials(new SymmetricSecurityKey(key), SecurityAlgorithms.HmacSha256)
        });
    }
}
