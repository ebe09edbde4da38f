namespace RspApi.Model;

public class ValidateTcc
{
    public int Id { get; set; }

    public DateTime DateCreated { get; set; }
}
