namespace RspApi.Repository;

public interface ITaxpayerRepository
{
    ReturnObject GetTCCRequest(DateTime startdate, DateTime endDate);

    ReturnObject GetTaxPayerAssetListByTaxPayerId(string taxPayerId);

    ReturnObject GetTaxPayerBasedOnProfileForSupplierByTaxPayerId(string taxPayerId);

    ReturnObject GetTaxPayerAssetProfileByTaxpayerId(string taxPayerId);

    ReturnObject GetAssessmentRuleBasedOnProfileForSupplierByTaxpayerId(string taxPayerId);

    ReturnObject GetAssessmentItemBasedOnProfileForSupplierByTaxpayerId(string taxPayerId);

    ReturnObject GetAssessmentBasedOnProfileForSupplierByTaxpayerId(string taxPayerId);
}
