using Microsoft.Maui.Networking;
using PelroTro.Core.Features.Settings;
using PelroTro.Platform.ApiClient.Exceptions;
using PelroTro.Platform.ApiClient.Interfaces;

namespace PelroTro.App;

/// <summary>
/// The program's IPlatformApiService: one HttpClient shared by the platform clients, addressed at
/// the server address the user entered (CoreSettings.ApiUrl, read on each use, so a changed
/// address gets a new client); connectivity as the device reports it.
/// </summary>
public class PlatformApiService : IPlatformApiService
{
    HttpClient? httpClient;
    string? apiUrl;

    public void CheckInternetAccess()
    {
        if (!IsConnected()) throw new NoInternetAccessException();
    }

    public bool IsConnected() => Connectivity.Current.NetworkAccess == NetworkAccess.Internet;

    public HttpClient GetHttpClient()
    {
        if (httpClient == null || apiUrl != CoreSettings.ApiUrl)
        {
            apiUrl = CoreSettings.ApiUrl;
            httpClient = new HttpClient();
            if (!string.IsNullOrEmpty(apiUrl)) httpClient.BaseAddress = new Uri(apiUrl.TrimEnd('/') + "/");
        }
        return httpClient;
    }
}
