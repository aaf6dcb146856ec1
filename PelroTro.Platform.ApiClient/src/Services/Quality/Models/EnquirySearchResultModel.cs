/*
 * One enquiry search hit, located by facility, season and attribute type ids, with its code, value
 * and display code. It carries the Q_ProviderDataRecordField list, which may be null, and two
 * display field lists, CardData and ForeignKeys, which start empty. IsSelected satisfies
 * IRadSelectable.
 */
using PelroTro.Interfaces;
using PelroTro.Platform.Models.DataModels.Quality;

namespace PelroTro.Platform.ApiClient.Services.Quality.Models;

public class EnquirySearchResultModel : IRadSelectable
{
    public int Id { get; set; }
    public int FacilityId { get; set; }
    public int SeasonId { get; set; }
    public int AttributeTypeId { get; set; }
    public int ProviderRecordId { get; set; }
    public string? ProviderRecordIdFieldName { get; set; }
    public string? Code { get; set; }
    public string? Value { get; set; }
    public string? CodeDisplay { get; set; }
    public List<Q_ProviderDataRecordField>? Fields { get; set; }
    public List<EnquirySearchResultFieldModel> CardData { get; set; } = new();
    public List<EnquirySearchResultFieldModel> ForeignKeys { get; set; } = new();

    public bool IsSelected { get; set; }
}
