/*
 * Describes an attribute type and the fields it exposes. Fields starts as an empty array, so
 * callers can enumerate it without a null check, while every field's text values may be null.
 */
namespace PelroTro.Platform.ApiClient.Services.Quality.Models;

public class EnquiryAttributeTypeAPIModel
{
    public int AttributeTypeId { get; set; }
    public string Description { get; set; } = string.Empty;
    public IEnumerable<EnquiryAttributeTypeFieldAPIModel> Fields { get; set; } = Array.Empty<EnquiryAttributeTypeFieldAPIModel>();
}

public class EnquiryAttributeTypeFieldAPIModel
{
    public string? Id { get; set; }
    public string? DisplayName { get; set; }
    public string? DisplayType { get; set; }
    public EnquiryTypeFieldTypeEnum FieldType { get; set; }
    public bool IsExplicit { get; set; }
}
