/*
 * Holds the JSON shapes the packaging operations exchange: one request model with keyed
 * parameters, and reply models for lookups, scans, receipts and printers. Lookup-style replies
 * share PackagingLookupApiModel. Each subclass therefore carries Id, Code, Description, the
 * deletion time and both forms of the row version. ApiClientBase writes and reads these in
 * camelCase with Newtonsoft.Json.
 */
namespace PelroTro.Platform.ApiClient.Client.Packaging;

/// <summary>
/// A packaging request: the acting user and device, and parameters the server reads by key.
/// </summary>
internal class ApiRequestModel
{
    public int? AppUserId { get; set; }
    public string DeviceName { get; set; }
    /// <summary>
    /// A single value goes in Parameters and an array of values in ListParameters; both are keyed
    /// in the same way.
    /// </summary>
    public ICollection<ApiRequestParameter> Parameters { get; set; }
    public ICollection<ApiRequestListParameter> ListParameters { get; set; }
}

internal class ApiRequestParameter
{
    public string Key { get; set; }
    /// <summary>
    /// Typed as object, so Newtonsoft.Json writes whatever runtime value is put here in its own
    /// JSON form; for example, an int is written as a number and a string is quoted.
    /// </summary>
    public object Value { get; set; }
}

internal class ApiRequestListParameter
{
    public string Key { get; set; }
    public object[] Value { get; set; }
}

internal class PackagingLookupApiModel
{
    public int Id { get; set; }
    public string Code { get; set; }
    public string Description { get; set; }
    /// <summary>
    /// Not nullable, so a reply that leaves it out gives DateTime.MinValue.
    /// </summary>
    public DateTime DeletedDateTime { get; set; }
    /// <summary>
    /// The row version comes in two forms. The raw bytes are read by Newtonsoft.Json from a base64
    /// string. The nullable long is the same type the List operations take as rowVersion.
    /// </summary>
    public byte[] RowVersion { get; set; }
    public long? RowVersionNumeric { get; set; }
}

internal class GraderApiModel : PackagingLookupApiModel
{
    public int FacilityId { get; set; }
}

internal class PackagingMaterialApiModel : PackagingLookupApiModel
{
    /// <summary>
    /// Quantities in these models are decimal rather than double.
    /// </summary>
    public decimal DefaultScanQuantity { get; set; }
    public int PackagingMaterialTypeId { get; set; }
    public bool BatchTracking { get; set; }
    /// <summary>
    /// Each entry gives only a supplier id for the material.
    /// </summary>
    public List<PackagingMaterialSupplierApiModel> PackagingSuppliers { get; set; }
}

internal class PackagingMaterialSupplierApiModel
{
    public int PackagingSupplierId { get; set; }
}

internal class ConsumptionLocationApiModel : PackagingLookupApiModel
{
    public int FacilityId { get; set; }
    public int GraderId { get; set; }
    public int ConsumptionLocationTypeId { get; set; }
}

internal class ConsumptionLocationTypeApiModel : PackagingLookupApiModel
{
    /// <summary>
    /// The material types listed for this location type, held as plain lookups.
    /// </summary>
    public List<PackagingLookupApiModel> PackagingMaterialTypes { get; set; }
}

internal class PrintersApiModel
{
    public List<PackagingLookupApiModel> Printers { get; set; }
    /// <summary>
    /// A plain int, so it reads 0 when the reply gives none.
    /// </summary>
    public int DefaultPrinterId { get; set; }
}

internal class PackagingSupplierReceiptItemApiModel
{
    public int PackagingInventoryItemToPackagingSupplierReceiptId { get; set; }
    public int PackagingSupplierReceiptId { get; set; }
    public int PackagingInventoryItemId { get; set; }
    public decimal Quantity { get; set; }
    public string BatchNumber { get; set; }
    public string PackagingMaterial { get; set; }
}

internal class PackagingSupplierReceiptApiModel
{
    public int PackagingSupplierReceiptId { get; set; }
    public int PackagingSupplierId { get; set; }
    public string PackagingSupplier { get; set; }
    public string OrderNumber { get; set; }
    public string ReceiptNumber { get; set; }
    public int FacilityId { get; set; }
    public string Facility { get; set; }
    public DateTime ReceiptDate { get; set; }
    public int StatusId { get; set; }
    public string Status { get; set; }
}

internal class PackagingMaterialScanApiModel
{
    public int Id { get; set; }
    public string BatchNumber { get; set; }
    public int PackagingMaterialId { get; set; }
    public int PackagingSupplierId { get; set; }
    public int GraderId { get; set; }
    public int ConsumptionLocationId { get; set; }
    public DateTime ScanDateTime { get; set; }
    public decimal AvailableQuantity { get; set; }
    public DateTime DeletedDateTime { get; set; }
    public long? RowVersionNumeric { get; set; }
}

internal class PackagingMaterialScanValidationApiModel
{
    public int Id { get; set; }
    public bool IsValid { get; set; }
    /// <summary>
    /// Three separate flags; MatchingMaterials and MatchingScans list the matches behind them.
    /// </summary>
    public bool MatchesItem { get; set; }
    public bool MatchesScan { get; set; }
    public List<string> MatchingMaterials { get; set; }
    public List<MatchingScanApiModel> MatchingScans { get; set; }
}

internal class MatchingScanApiModel
{
    public string UserFirstName { get; set; }
    public string UserLastName { get; set; }
    public string BatchNumber { get; set; }
    public DateTime ScanDateTime { get; set; }
}

internal class PackagingInventoryItemApiModel
{
    public int PackagingInventoryItemId { get; set; }
    public int PackagingMaterialId { get; set; }
    public int PackagingSupplierId { get; set; }
    public int GraderId { get; set; }
    public int FacilityId { get; set; }
    public string Facility { get; set; }
    public string BatchNumber { get; set; }
    public decimal Quantity { get; set; }
}
