using Microsoft.Maui.Networking;
using PelroTro.Core.Features.Settings;
using PelroTro.Platform.ApiClient.Exceptions;
using PelroTro.Platform.ApiClient.Interfaces;

namespace PelroTro.App;

/// <summary>
/// The program's IPlatformApiService: a new HttpClient for each caller (the report client disposes
/// its own), addressed at the server address the user entered (CoreSettings.ApiUrl); connectivity
/// as the device reports it.
/// </summary>
public class PlatformApiService : IPlatformApiService
{

    public void CheckInternetAccess()
    {
        if (!IsConnected()) throw new NoInternetAccessException();
    }

    public bool IsConnected() => Connectivity.Current.NetworkAccess == NetworkAccess.Internet;

    public HttpClient GetHttpClient()
    {
        var httpClient = new HttpClient();
        if (!string.IsNullOrEmpty(CoreSettings.ApiUrl)) httpClient.BaseAddress = new Uri(CoreSettings.ApiUrl.TrimEnd('/') + "/");
        return httpClient;
    }
}
