namespace RspApi;

public class ReturnObject
{
    public string? message { get; set; }

    public bool status { get; set; }

    public object? data { get; set; }
}
