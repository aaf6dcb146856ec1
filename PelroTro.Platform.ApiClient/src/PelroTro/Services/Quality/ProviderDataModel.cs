using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PelroTro.Services.Quality;

/// <summary>
/// The provider data of one attribute type for a facility and season, as the platform server
/// returns it; Message carries a provider's error text.
/// </summary>
internal class ProviderDataModel
{
    public int? FacilityId { get; set; }
    public int? SeasonId { get; set; }
    public string DisplayType { get; set; }
    public string Type { get; set; }
    public string Message { get; set; }
    public ICollection<ProviderDataRecord> ProviderDataRecords { get; set; }
}

internal class ProviderDataRecord
{
    public DateTime? DeletedDateTime { get; set; }
    public long? RowVersionNumeric { get; set; }
    public byte[] RowVersion { get; set; }
    public ICollection<ICustomFieldData> CustomFieldData { get; set; }
}

/// <summary>
/// One field of a provider record, with nested properties; read from JSON as CustomFieldData.
/// </summary>
[JsonConverter(typeof(CustomFieldDataConverter))]
internal interface ICustomFieldData
{
    bool IsId { get; }
    string Name { get; }
    string DisplayName { get; }
    string DisplayType { get; }
    string Value { get; }
    string Type { get; }
    bool IsCollectionType { get; }
    CustomFieldExclude Exclude { get; }
    ICollection<ICustomFieldData> Properties { get; }
}

internal class CustomFieldData : ICustomFieldData
{
    public bool IsId { get; set; }
    public string Name { get; set; }
    public string DisplayName { get; set; }
    public string DisplayType { get; set; }
    public string Value { get; set; }
    public string Type { get; set; }
    public bool IsCollectionType { get; set; }
    public CustomFieldExclude Exclude { get; set; }
    public ICollection<ICustomFieldData> Properties { get; set; }
}

internal class CustomFieldExclude
{
    public bool ExcludeFromEnquiry { get; set; }
    public bool ExcludeFromLookupFilter { get; set; }
}

class CustomFieldDataConverter : CustomCreationConverter<ICustomFieldData>
{
    public override ICustomFieldData Create(Type objectType) => new CustomFieldData();
}
