using System.Net.Http.Headers;
using System.Text;
using Microsoft.Data.Sqlite;
using Newtonsoft.Json.Linq;
using SqlServerStandIn;
using Xunit;

namespace RspApi.Tests;

/// <summary>
/// Each test runs the real API through the SQL Server stand-in, on a database of its own, over HTTP.
/// </summary>
public class ApiTests : IDisposable
{
    private static readonly string[] LookUps =
    [
        "GetTaxPayerAssetListByTaxPayerId", "GetTaxPayerBasedOnProfileForSupplierByTaxPayerId",
        "GetTaxPayerAssetProfileByTaxpayerId", "GetAssessmentRuleBasedOnProfileForSupplierByTaxpayerId",
        "GetAssessmentItemBasedOnProfileForSupplierByTaxpayerId", "GetAssessmentBasedOnProfileForSupplierByTaxpayerId"
    ];

    private readonly string _database = Path.Combine(Path.GetTempPath(), $"{Guid.NewGuid()}.db");
    private readonly StandInFactory _factory;

    public ApiTests()
    {
        _factory = new StandInFactory(_database);
    }

    public void Dispose()
    {
        _factory.Dispose();
        SqliteConnection.ClearAllPools();
        File.Delete(_database);
    }

    private object? Sql(string sql)
    {
        using var connection = new SqliteConnection($"Data Source={_database}");
        connection.Open();
        return new SqliteCommand(sql, connection).ExecuteScalar();
    }

    private async Task<JObject> Get(string path) =>
        JObject.Parse(await _factory.CreateClient().GetStringAsync($"/api/Taxpayer/{path}"));

    private async Task<string?> AddBusiness(string? token)
    {
        var client = _factory.CreateClient();
        if (token != null)
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
        var body = new StringContent("""{"BusinessName":"Acme","TaxOfficeId":3}""", Encoding.UTF8, "application/json");
        var response = await client.PostAsync("/api/Business/AddBusiness", body);
        return (string?)JObject.Parse(await response.Content.ReadAsStringAsync())["message"];
    }

    [Fact]
    public async Task AddBusinessSavesAnActiveRowCreatedByTheTokensUser()
    {
        Assert.Equal("Business added successfully", await AddBusiness(_factory.CreateToken(7)));
        Assert.Equal("7|1|3|Acme", Sql("SELECT CreatedBy || '|' || Active || '|' || TaxOfficeId || '|' || BusinessName FROM Businesses"));
    }

    [Fact]
    public async Task GetTccRequestTakesRowsFromTheStartToBeforeTheDayAfterTheEnd()
    {
        Sql("INSERT INTO ValidateTccs (DateCreated) VALUES ('2025-12-31 23:59:59'), ('2026-01-01 00:00:00'), " +
            "('2026-02-01 00:00:00'), ('2026-02-01 00:00:01')");
        var answer = await Get("GetTCCRequest?startdate=2026-01-01&endDate=2026-01-31");
        Assert.Equal([2], answer["data"]!.Select(row => (int)row["id"]!));
        answer = await Get("GetTCCRequest?startdate=2026-02-01&endDate=2026-02-28");
        Assert.Equal([3, 4], answer["data"]!.Select(row => (int)row["id"]!));
    }

    [Theory]
    [InlineData(0, "TaxPayerAssets", "", "")]
    [InlineData(1, "TaxPayers", "", "")]
    [InlineData(2, "TaxPayerAssetProfiles", ", ProfileReferenceNo", ", 'P'")]
    [InlineData(3, "AssessmentRules", ", ProfileReferenceNo", ", 'P'")]
    [InlineData(4, "AssessmentItems", ", ProfileReferenceNo, AssessmentItemReferenceNo", ", 'P', 'I'")]
    [InlineData(5, "Assessments", ", ProfileReferenceNo, AssessmentRefNo, AssessmentItemReferenceNo", ", 'P', 'A', 'I'")]
    public async Task LookUpAnswersOnlyTheAskedTaxpayersRows(int lookUp, string table, string columns, string values)
    {
        Sql($"INSERT INTO {table} (TaxPayerID, TaxPayerRIN{columns}) VALUES (1, 'RIN1'{values}), (2, 'RIN2'{values})");
        var answer = await Get($"{LookUps[lookUp]}?taxPayerId=2");
        Assert.True((bool)answer["status"]!);
        var row = Assert.Single(answer["data"]!);
        Assert.Equal(2, (int)row["TaxPayerID"]!);
        Assert.Equal("RIN2", (string?)row["TaxPayerRIN"]);
        if (table == "Assessments")
            Assert.Equal(JTokenType.Null, row["AssessmentDate"]!.Type);
    }

    [Fact]
    public async Task LookUpsRefuseAnEmptyOrPlaceholderTaxpayerId()
    {
        foreach (var lookUp in LookUps)
        foreach (var taxPayerId in new[] { "", "String" })
        {
            var answer = await Get($"{lookUp}?taxPayerId={taxPayerId}");
            Assert.Equal("taxpayerId cant be null", (string?)answer["message"]);
            Assert.False((bool)answer["status"]!);
        }
    }

    [Fact]
    public async Task AddBusinessWithoutATokenSavesNothing()
    {
        Assert.Equal("invalid token", await AddBusiness(null));
        Assert.Equal(0L, Sql("SELECT COUNT(*) FROM Businesses"));
    }

    [Fact]
    public async Task AddBusinessThatTheDatabaseRefusesIsLoggedAndAnswersAGenericFailure()
    {
        File.Delete("ErrorLog.txt");
        Sql("DROP TABLE Businesses");
        Assert.Equal("an error occur saving Business", await AddBusiness(_factory.CreateToken(7)));
        Assert.Contains("no such table: Businesses", File.ReadAllText("ErrorLog.txt"));
    }
}
