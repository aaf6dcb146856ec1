/*
 * Lists the roles an enquiry field can take: search, result or lookup.
 */
namespace PelroTro.Platform.ApiClient.Services.Quality.Models;

public enum EnquiryTypeFieldTypeEnum
{
    SearchField,
    ResultField,
    LookupField
}
