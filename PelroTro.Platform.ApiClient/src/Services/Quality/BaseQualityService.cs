/*
 * Common base for quality services; it adds nothing beyond the platform service helpers.
 */
using PelroTro.Platform.ApiClient.Interfaces;

namespace PelroTro.Platform.ApiClient.Services.Quality
{
    class BaseQualityService : BasePlatformService
    {
        public BaseQualityService(IPlatformApiService apiService) : base(apiService) { }
    }
}
