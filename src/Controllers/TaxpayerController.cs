using Microsoft.AspNetCore.Mvc;
using RspApi.Repository;

namespace RspApi.Controllers;

[Route("api/[controller]")]
public class TaxpayerController : ControllerBase
{
    private readonly ITaxpayerRepository _taxpayerRepository;

    public TaxpayerController(ITaxpayerRepository taxpayerRepository)
    {
        _taxpayerRepository = taxpayerRepository;
    }

    [HttpGet("[action]")]
    public IActionResult GetTCCRequest(DateTime startdate, DateTime endDate) =>
        Ok(_taxpayerRepository.GetTCCRequest(startdate, endDate));

    [HttpGet("[action]")]
    public IActionResult GetTaxPayerAssetListByTaxPayerId(string taxPayerId) =>
        Ok(_taxpayerRepository.GetTaxPayerAssetListByTaxPayerId(taxPayerId));

    [HttpGet("[action]")]
    public IActionResult GetTaxPayerBasedOnProfileForSupplierByTaxPayerId(string taxPayerId) =>
        Ok(_taxpayerRepository.GetTaxPayerBasedOnProfileForSupplierByTaxPayerId(taxPayerId));

    [HttpGet("[action]")]
    public IActionResult GetTaxPayerAssetProfileByTaxpayerId(string taxPayerId) =>
        Ok(_taxpayerRepository.GetTaxPayerAssetProfileByTaxpayerId(taxPayerId));

    [HttpGet("[action]")]
    public IActionResult GetAssessmentRuleBasedOnProfileForSupplierByTaxpayerId(string taxPayerId) =>
        Ok(_taxpayerRepository.GetAssessmentRuleBasedOnProfileForSupplierByTaxpayerId(taxPayerId));

    [HttpGet("[action]")]
    public IActionResult GetAssessmentItemBasedOnProfileForSupplierByTaxpayerId(string taxPayerId) =>
        Ok(_taxpayerRepository.GetAssessmentItemBasedOnProfileForSupplierByTaxpayerId(taxPayerId));

    [HttpGet("[action]")]
    public IActionResult GetAssessmentBasedOnProfileForSupplierByTaxpayerId(string taxPayerId) =>
        Ok(_taxpayerRepository.GetAssessmentBasedOnProfileForSupplierByTaxpayerId(taxPayerId));
}
