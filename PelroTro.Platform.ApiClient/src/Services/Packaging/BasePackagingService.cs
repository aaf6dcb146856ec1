/*
 * Base for the packaging clients that inherits the platform service plumbing and adds one helper,
 * which turns the caller-facing PackagingRequestModel into the generated API's request type.
 */
using PelroTro.Platform.ApiClient.Interfaces;
using PackagingApi = PelroTro.Platform.ApiClient.Client.Packaging;
using PelroTro.Platform.ApiClient.Services.Packaging.Models;


namespace PelroTro.Platform.ApiClient.Services.Packaging
{
    internal class BasePackagingService : BasePlatformService
    {
        public BasePackagingService(IPlatformApiService apiService) : base(apiService)
        {
        }


        /// <summary>
        /// Copies only AppUserId and DeviceName, and starts Parameters and ListParameters as new
        /// empty lists, so a subclass adds its own entries after this call. A null request throws
        /// on the first property read.
        /// </summary>
        protected PackagingApi.ApiRequestModel GetRequestFromModel(PackagingRequestModel request)
        {
            return new PackagingApi.ApiRequestModel
            {
                AppUserId = request.AppUserId,
                DeviceName = request.DeviceName,
                Parameters = new List<PackagingApi.ApiRequestParameter>(),
                ListParameters = new List<PackagingApi.ApiRequestListParameter>()
            };
        }
    }
}
