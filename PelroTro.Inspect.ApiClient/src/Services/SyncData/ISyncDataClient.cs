/*
 * Declares sending a list of inspect events and getting back a wrapped list of completed events.
 */
using PelroTro.Interfaces.Models;
using PelroTro.Inspect.ApiClient.Services.SyncData.Models;

namespace PelroTro.Inspect.ApiClient.Services.SyncData
{
    public interface ISyncDataClient
    {
        string BaseUrl { get; set; }
        Task<RadResult<List<APIInspectEventComplete>>> SendEventData(List<APIInspectEvent> events);

    }
}
