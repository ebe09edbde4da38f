namespace RspApi.Model.Vm;

public class TccVm
{
}
