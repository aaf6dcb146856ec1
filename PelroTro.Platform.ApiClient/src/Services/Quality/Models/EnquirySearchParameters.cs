/*
 * Declares an enquiry search parameter type that has no members.
 */
namespace PelroTro.Platform.ApiClient.Services.Quality.Models;

class EnquirySearchParameters
{
    public EnquirySearchParameters()
    {
    }
}
