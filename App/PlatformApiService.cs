using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;
using PelroTro.Platform.ApiClient.Exceptions;
using PelroTro.Platform.ApiClient.Interfaces;

namespace PelroTro.App;

/// <summary>
/// The program's IPlatformApiService: one HttpClient shared by the platform clients, addressed at
/// the platform server the PlatformApiUrl preference names; connectivity as the device reports it.
/// </summary>
public class PlatformApiService : IPlatformApiService
{
    public const string ApiUrlKey = "PlatformApiUrl";

    readonly HttpClient httpClient = new();

    public PlatformApiService()
    {
        var apiUrl = Preferences.Default.Get(ApiUrlKey, "");
        if (!string.IsNullOrEmpty(apiUrl)) httpClient.BaseAddress = new Uri(apiUrl.TrimEnd('/') + "/");
    }

    public void CheckInternetAccess()
    {
        if (!IsConnected()) throw new NoInternetAccessException();
    }

    public bool IsConnected() => Connectivity.Current.NetworkAccess == NetworkAccess.Internet;

    public HttpClient GetHttpClient() => httpClient;
}
