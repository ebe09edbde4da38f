namespace RspApi.Model;

public class BusinessViewModel
{
    public int TaxOfficeId { get; set; }

    public int BusinessTypeID { get; set; }

    public string? BusinessRIN { get; set; }

    public string? BusinessName { get; set; }

    public int LGAID { get; set; }

    public int AssetTypeID { get; set; }

    public int BusinessSectorID { get; set; }

    public int BusinessSubSectorID { get; set; }

    public int BusinessStructureID { get; set; }

    public int BusinessOperationID { get; set; }

    public int SizeID { get; set; }

    public string? ContactName { get; set; }

    public string? BusinessNumber { get; set; }

    public string? BusinessAddress { get; set; }

    public int ZoneId { get; set; }

    public int BusinessCategoryID { get; set; }
}
