/*
 * Declares network connectivity checks and a method that supplies an HttpClient.
 */
using System.Net.Http;
using PelroTro.Interfaces;
namespace PelroTro.Inspect.ApiClient.Interfaces;

public interface IInspectHttpFactory
{
    void CheckInternetAccess();
    void CheckLocalNetworkAccess();
    bool IsConnected();
    HttpClient GetHttpClient();
}
