/*
 * Creates a business record from a view model and reports the outcome as a ReturnObject instead of
 * throwing.
 */
using RspApi.Model;

namespace RspApi.Repository;

public class BusinessRepository : IBusinessRepository
{
    private readonly ApiDbContext _db;

    public BusinessRepository(ApiDbContext db)
    {
        _db = db;
    }


    /// <summary>
    ///     Add new Respective Business Owner
    /// </summary>
    /// <param name="businessModel"></param>
    /// <param name="userId"></param>
    /// <returns></returns>
    public ReturnObject AddAsycn(BusinessViewModel businessModel, int userId)
    {
        // Any exception from mapping or saving is caught, logged and turned into the same failure
        // message the zero-row case returns, so callers see status false either way.
        try
        {
            // validate User ID
            if (userId == 0)
            {
                // Only 0 is rejected, so a negative user id passes and is stored as CreatedBy.
                return new ReturnObject
                {
                    message = "invalid token",
                    status = false
                };
            }

            // Active, CreatedBy and CreatedDate are set here rather than taken from the model, and
            // the date is in UTC.
            var business = new Business
            {
                TaxOfficeId = businessModel.TaxOfficeId,
                BusinessTypeId = businessModel.BusinessTypeID,
                BusinessRin = businessModel.BusinessRIN,
                BusinessName = businessModel.BusinessName,
                Lgaid = businessModel.LGAID,
                AssetTypeId = businessModel.AssetTypeID, //Business/BRS
                BusinessSectorId = businessModel.BusinessSectorID,
                BusinessSubSectorId = businessModel.BusinessSubSectorID,
                BusinessStructureId = businessModel.BusinessStructureID,
                BusinessOperationId = businessModel.BusinessOperationID, //Small/Medium/Large
                SizeId = businessModel.SizeID,
                ContactName = businessModel.ContactName,
                BusinessNumber = businessModel.BusinessNumber,
                BusinessAddress = businessModel.BusinessAddress,
                ZoneId = businessModel.ZoneId,
                BusinessCategoryId = businessModel.BusinessCategoryID,
                Active = true,
                CreatedBy = userId,
                CreatedDate = DateTime.UtcNow
            };

            _db.Businesses.Add(business);
            // SaveChanges runs synchronously and returns the number of entries written, so 0 means
            // nothing was stored.
            var result = _db.SaveChanges();

            if (result <= 0)
                return new ReturnObject
                {
                    message = "an error occur saving Business",
                    status = false
                };

            return new ReturnObject
            {
                status = true,
                message = "Business added successfully"
            };
        }
        catch (Exception ex)
        {
            // Logging happens before the failure object is built, so the exception detail is kept
            // even though the caller only receives the generic message.
            AllFunction.SendErrorToText(ex);

            return new ReturnObject
            {
                message = "an error occur saving Business",
                status = false
            };
        }
    }
}
