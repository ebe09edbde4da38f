// Stand-in for SQL Server: a SQLite connection whose commands take the SqlParameters that
// TaxpayerRepository passes and run "usp_Name @taxpayerid" as that procedure's body.
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

public class StandInConnection : SqliteConnection
{
    private readonly IReadOnlyDictionary<string, string> _procedures;

    public StandInConnection(string connectionString, IReadOnlyDictionary<string, string> procedures)
        : base(connectionString)
    {
        _procedures = procedures;
    }

    public override SqliteCommand CreateCommand() =>
        new StandInCommand(_procedures) { Connection = this, CommandTimeout = DefaultTimeout, Transaction = Transaction };
}

public class StandInCommand : SqliteCommand
{
    private readonly IReadOnlyDictionary<string, string> _procedures;

    public StandInCommand(IReadOnlyDictionary<string, string> procedures)
    {
        _procedures = procedures;
    }

    [AllowNull]
    public override string CommandText
    {
        get => base.CommandText;
        set => base.CommandText = _procedures.TryGetValue(value?.Split(' ')[0] ?? "", out var body) ? body : value;
    }

    protected override DbParameterCollection DbParameterCollection => new StandInParameters(Parameters);
}

public class StandInParameters : SqliteParameterCollection
{
    private readonly SqliteParameterCollection _parameters;

    public StandInParameters(SqliteParameterCollection parameters)
    {
        _parameters = parameters;
    }

    public override int Add(object value) =>
        _parameters.Add(value is SqliteParameter ? value : new SqliteParameter(((DbParameter)value).ParameterName, ((DbParameter)value).Value));
}
