using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;
using PelroTro.Inspect.ApiClient.Client;
using PelroTro.Inspect.ApiClient.Interfaces;

namespace PelroTro.App;

/// <summary>
/// The program's IInspectHttpFactory: one HttpClient shared by the Inspect clients, addressed at
/// the Inspect server the InspectApiUrl preference names, with the API key the InspectApiKey
/// preference holds; connectivity as the device reports it.
/// </summary>
public class InspectHttpFactory : IInspectHttpFactory
{
    public const string ApiUrlKey = "InspectApiUrl";
    public const string ApiKeyKey = "InspectApiKey";

    readonly HttpClient httpClient = new();

    public InspectHttpFactory()
    {
        var apiUrl = Preferences.Default.Get(ApiUrlKey, "");
        if (!string.IsNullOrEmpty(apiUrl)) httpClient.BaseAddress = new Uri(apiUrl.TrimEnd('/') + "/");
        ApiClientBase.ApiKey = Preferences.Default.Get(ApiKeyKey, "YOUR_API_KEY");
    }

    public void CheckInternetAccess()
    {
        if (!IsConnected()) throw new HttpRequestException("The device is currently offline.");
    }

    public void CheckLocalNetworkAccess()
    {
        if (Connectivity.Current.NetworkAccess < NetworkAccess.Local) throw new HttpRequestException("The device has no network.");
    }

    public bool IsConnected() => Connectivity.Current.NetworkAccess == NetworkAccess.Internet;

    public HttpClient GetHttpClient() => httpClient;
}
