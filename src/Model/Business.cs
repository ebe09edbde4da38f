namespace RspApi.Model;

public class Business
{
    public int Id { get; set; }

    public int TaxOfficeId { get; set; }

    public int BusinessTypeId { get; set; }

    public string? BusinessRin { get; set; }

    public string? BusinessName { get; set; }

    public int Lgaid { get; set; }

    public int AssetTypeId { get; set; }

    public int BusinessSectorId { get; set; }

    public int BusinessSubSectorId { get; set; }

    public int BusinessStructureId { get; set; }

    public int BusinessOperationId { get; set; }

    public int SizeId { get; set; }

    public string? ContactName { get; set; }

    public string? BusinessNumber { get; set; }

    public string? BusinessAddress { get; set; }

    public int ZoneId { get; set; }

    public int BusinessCategoryId { get; set; }

    public bool Active { get; set; }

    public int CreatedBy { get; set; }

    public DateTime CreatedDate { get; set; }
}
