/*
 * Answers taxpayer lookups by running SQL Server stored procedures through EF Core and wrapping
 * the rows in a ReturnObject. Six lookup methods follow one path: check the taxpayer id, bind it
 * as @taxpayerid, run the procedure with FromSqlRaw on the context set of the matching row shape,
 * and materialise the rows with ToList. An invalid id returns status false with no data; otherwise
 * status is true and data holds the list. GetTCCRequest instead filters ValidateTccs by creation
 * date in LINQ. The class keeps no state of its own beyond the injected context and mapper.
 */
using AutoMapper;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;

namespace RspApi.Repository;

public class TaxpayerRepository : ITaxpayerRepository
{
    private readonly ApiDbContext _db;
    private readonly IMapper _mapper;

    public TaxpayerRepository(ApiDbContext db, IMapper mapper)
    {
        _db = db;
        _mapper = mapper;
    }

    /// <summary>
    /// Returns every ValidateTccs row in the date window as data with status true. This includes an
    /// empty list when startdate falls after endDate.
    /// </summary>
    public ReturnObject GetTCCRequest(DateTime startdate, DateTime endDate)
    {
        // The start is inclusive, and the end is moved one day later so rows created during the
        // end date count. An end date at midnight admits rows up to midnight of the following day,
        // that instant excluded.
        var tcc = _db.ValidateTccs.Where(o => o.DateCreated >= startdate && o.DateCreated < endDate.AddDays(1))
            .ToList();
        return new ReturnObject { message = "record gotten successfully", status = true, data = tcc };
    }


    public ReturnObject GetTaxPayerAssetListByTaxPayerId(string taxPayerId)
    {
        var parameters = new List<SqlParameter>();
        // The id is rejected when it is null, empty, or the literal text "string" in any casing,
        // because the lowered value is compared. For example, "STRING" fails and "123" passes. The
        // same check opens every lookup below.
        if (!string.IsNullOrEmpty(taxPayerId) && taxPayerId.ToLower() != "string")
            parameters.Add(new SqlParameter("@taxpayerid", taxPayerId));
        else
            return new ReturnObject { message = "taxpayerId cant be null", status = false };

        // The id is bound as @taxpayerid through a SqlParameter rather than spliced into the SQL
        // text. This method runs usp_GetBusinessBasedOnProfileForSupplierbyTaxPayer, whose name
        // differs from the method's own. ToList executes the call immediately.
        var lst = _db.GetTaxPayerAssetListByTaxPayerIds
            .FromSqlRaw("usp_GetBusinessBasedOnProfileForSupplierbyTaxPayer @taxpayerid", parameters.ToArray())
            .ToList();
        // An id with no matching rows still returns status true with an empty list, so callers
        // must check the list and not just the status.
        return new ReturnObject { message = "record gotten successfully", status = true, data = lst };
    }

    public ReturnObject GetTaxPayerBasedOnProfileForSupplierByTaxPayerId(string taxPayerId)
    {
        var parameters = new List<SqlParameter>();
        if (!string.IsNullOrEmpty(taxPayerId) && taxPayerId.ToLower() != "string")
            parameters.Add(new SqlParameter("@taxpayerid", taxPayerId));
        else
            return new ReturnObject { message = "taxpayerId cant be null", status = false };

        var lst = _db.GetTaxPayerBasedOnProfileForSupplierByTaxPayerIds
            .FromSqlRaw("usp_GetTaxPayerBasedOnProfileForSupplierByTaxPayerId @taxpayerid", parameters.ToArray())
            .ToList();
        return new ReturnObject { message = "record gotten successfully", status = true, data = lst };
    }


    public ReturnObject GetTaxPayerAssetProfileByTaxpayerId(string taxPayerId)
    {
        var parameters = new List<SqlParameter>();
        if (!string.IsNullOrEmpty(taxPayerId) && taxPayerId.ToLower() != "string")
            parameters.Add(new SqlParameter("@taxpayerid", taxPayerId));
        else
            return new ReturnObject { message = "taxpayerId cant be null", status = false };

        // A validation failure returns before any database call, so an invalid id never reaches
        // the procedure.
        var lst = _db.GetTaxPayerAssetProfileByTaxpayerIds
            .FromSqlRaw("usp_GetTaxPayerAssetProfileByTaxpayerId @taxpayerid", parameters.ToArray())
            .ToList();
        return new ReturnObject { message = "record gotten successfully", status = true, data = lst };
    }

    /// <summary>
    ///     Get Assessment Rule for supplier by taxpayerid
    /// </summary>
    /// <param name="taxPayerId"></param>
    /// <returns></returns>
    public ReturnObject GetAssessmentRuleBasedOnProfileForSupplierByTaxpayerId(string taxPayerId)
    {
        // Each call builds its own SqlParameter. An ADO.NET parameter can sit in only one
        // parameter collection at a time, so instances are not shared between calls.
        var parameters = new List<SqlParameter>();
        if (!string.IsNullOrEmpty(taxPayerId) && taxPayerId.ToLower() != "string")
            parameters.Add(new SqlParameter("@taxpayerid", taxPayerId));
        else
            return new ReturnObject { message = "taxpayerId cant be null", status = false };

        var lst = _db.GetAssessmentRuleBasedOnProfileForSupplierByTaxpayerIds
            .FromSqlRaw("usp_GetAssessmentRuleBasedOnProfileForSupplierByTaxpayerId @taxpayerid", parameters.ToArray())
            .ToList();
        return new ReturnObject { message = "record gotten successfully", status = true, data = lst };
    }


    /// <summary>
    ///     Get Assessment Item for supplier by taxpayerid
    /// </summary>
    /// <param name="taxPayerId"></param>
    /// <returns></returns>
    public ReturnObject GetAssessmentItemBasedOnProfileForSupplierByTaxpayerId(string taxPayerId)
    {
        var parameters = new List<SqlParameter>();
        if (!string.IsNullOrEmpty(taxPayerId) && taxPayerId.ToLower() != "string")
            parameters.Add(new SqlParameter("@taxpayerid", taxPayerId));
        else
            return new ReturnObject { message = "taxpayerId cant be null", status = false };

        var lst = _db.GetAssessmentItemBasedOnProfileForSupplierByTaxpayerIds
            .FromSqlRaw("usp_GetAssessmentItemBasedOnProfileForSupplierByTaxpayerId @taxpayerid", parameters.ToArray())
            .ToList();
        return new ReturnObject { message = "record gotten successfully", status = true, data = lst };
    }


    /// <summary>
    ///     Get Assessment for supplier by taxpayerid
    /// </summary>
    /// <param name="taxPayerId"></param>
    /// <returns></returns>
    public ReturnObject GetAssessmentBasedOnProfileForSupplierByTaxpayerId(string taxPayerId)
    {
        var parameters = new List<SqlParameter>();
        if (!string.IsNullOrEmpty(taxPayerId) && taxPayerId.ToLower() != "string")
            parameters.Add(new SqlParameter("@taxpayerid", taxPayerId));
        else
            return new ReturnObject { message = "taxpayerId cant be null", status = false };

        // Rows go into a set whose shape uses long ids for asset, profile and assessment, unlike
        // the other lookups here.
        var lst = _db.GetAssessmentBasedOnProfileForSupplierByTaxpayerIds
            .FromSqlRaw("usp_GetAssessmentBasedOnProfileForSupplierByTaxPayerId @taxpayerid", parameters.ToArray())
            .ToList();
        return new ReturnObject { message = "record gotten successfully", status = true, data = lst };
    }
}
