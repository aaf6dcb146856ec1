namespace PelroTro.Platform.ApiClient.Client;

/// <summary>
/// Thrown by the API clients for any reply whose status code is not a success; Response holds the
/// reply's body.
/// </summary>
public class SwaggerException : Exception
{
    public int StatusCode { get; }

    public string Response { get; }

    public SwaggerException(string message, int statusCode, string response) : base(message)
    {
        StatusCode = statusCode;
        Response = response;
    }
}
