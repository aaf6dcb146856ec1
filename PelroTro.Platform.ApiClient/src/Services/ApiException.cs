/*
 * Shape of a server error body, read from the JSON of status 500 responses.
 */
namespace PelroTro.Platform.ApiClient.Services;

class ApiException
{
    public string Message { get; set; } = string.Empty;
    public string ExceptionMessage { get; set; } = string.Empty;
    public string StackTrace { get; set; } = string.Empty;
}
