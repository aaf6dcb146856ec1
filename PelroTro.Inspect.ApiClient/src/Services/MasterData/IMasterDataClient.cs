/*
 * Declares fetching a user's master data, with an optional hash that defaults to empty, and image
 * bytes by name from a base URL the caller gives.
 */
using PelroTro.Interfaces.Models;
using PelroTro.Inspect.ApiClient.Services.MasterData.Models;

namespace PelroTro.Inspect.ApiClient.Services.MasterData
{
    public interface IMasterDataClient
    {
        string BaseUrl { get; set; }
        Task<RadResult<FruitSamplingAPIModel>> GetMasterDataAsync(string userName, string hash = "");
        Task<RadResult<byte[]>> GetImageDataAsync(string baseUrl, string imageName);
    }
}
