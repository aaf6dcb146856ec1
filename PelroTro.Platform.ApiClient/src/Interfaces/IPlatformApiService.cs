namespace PelroTro.Platform.ApiClient.Interfaces;

/// <summary>
/// Supplied by the host program: an HttpClient whose BaseAddress is the platform server, and the
/// device's connectivity.
/// </summary>
public interface IPlatformApiService
{
    /// <summary>
    /// Throws NoInternetAccessException when the device is offline.
    /// </summary>
    void CheckInternetAccess();

    bool IsConnected();

    HttpClient GetHttpClient();
}
