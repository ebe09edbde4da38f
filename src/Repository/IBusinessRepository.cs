using RspApi.Model;

namespace RspApi.Repository;

public interface IBusinessRepository
{
    ReturnObject AddAsycn(BusinessViewModel businessModel, int userId);
}
