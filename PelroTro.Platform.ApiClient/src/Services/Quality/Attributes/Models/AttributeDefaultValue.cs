/*
 * Extends the read-only attribute with an optional enquiry search result and a list of lookup
 * items that starts empty, not null.
 */
using PelroTro.Interfaces;
using PelroTro.Platform.ApiClient.Services.Quality.Models;

namespace PelroTro.Platform.ApiClient.Services.Quality.Attributes.Models;

public class AttributeDefaultValue : ReadOnlyAttribute
{
    public EnquirySearchResultModel? EnquiryResult { get; set; }

    public List<ILookupItemModel> KeyLookupValues { get; set; } = new List<ILookupItemModel>();
}
