using Microsoft.AspNetCore.Mvc;
using RspApi.Model;
using RspApi.Repository;

namespace RspApi.Controllers;

[Route("api/[controller]")]
public class BusinessController : ControllerBase
{
    private readonly IBusinessRepository _businessRepository;

    public BusinessController(IBusinessRepository businessRepository)
    {
        _businessRepository = businessRepository;
    }

    [HttpPost("[action]")]
    public IActionResult AddBusiness([FromBody] BusinessViewModel model)
    {
        // With no valid bearer token there is no UserId claim, and the repository refuses user 0.
        int.TryParse(User.FindFirst("UserId")?.Value, out var userId);
        return Ok(_businessRepository.AddAsycn(model, userId));
    }
}
