/*
 * Fetches assessment type dashboards from the quality API for an optional row version and converts
 * them and their filter fields into local Q_ models. The call goes through the base class's
 * SendAsync wrapper. Captured errors surface through ThrowIfError, and a response whose Success is
 * false becomes a PlatformApiException with the server's Errors. Nothing here is wrapped in a try,
 * so conversion errors reach the caller directly.
 */
using PelroTro.Interfaces.Extensions;
using PelroTro.Platform.ApiClient.Client.Quality;
using PelroTro.Platform.ApiClient.Exceptions;
using PelroTro.Platform.ApiClient.Interfaces;
using ApiQualityModels = PelroTro.Platform.ApiClient.Client.Quality;
using PelroTro.Platform.Models.DataModels.Quality;

namespace PelroTro.Platform.ApiClient.Services.Quality.AssessmentDashboards
{
    internal class AssessmentDashboardClient : BaseQualityService, IAssessmentDashboardClient
    {
        /// <summary>
        /// Created once in the constructor and reused by every call on this instance, unlike the
        /// packaging clients that build one per call.
        /// </summary>
        private readonly AssessmentTypeDashboardApiClient ApiClient;

        public AssessmentDashboardClient(IPlatformApiService apiService) : base(apiService)
        {
            ApiClient = new AssessmentTypeDashboardApiClient(GetHttpClient());
        }

        public async Task<List<Q_AssessmentDashboard>> GetAssessmentDashboards(long? rowVersion)
        {
            var apiResult = await SendAsync(async () =>
            {
                var result = await ApiClient.GetAssessmentTypeDashboardsAsync(rowVersion, true);
                return result;
            });

            // Called before GetResponse so that a captured exception is raised first.
            apiResult.ThrowIfError();

            var result = apiResult.GetResponse();

            if (!result.Success)
            {
                throw new PlatformApiException("Failed to get assessment dashboards")
                {
                    Errors = result.Errors
                };
            }

            var assessmentDashboards = new List<Q_AssessmentDashboard>();

            foreach(var item in result.Content)
            {
                assessmentDashboards.Add(new Q_AssessmentDashboard
                {
                    AssessmentTypeId = item.AssessmentTypeId,
                    RowVersion = Convert.ToBase64String(item.RowVersion),
                    RowVersionNumeric = item.RowVersionNumeric ?? 0,
                    DeletedDate = item.DeletedDateTime,
                    FilterFields = item.FilterFields.Select(f => new Q_AssessmentDashboardFilterField
                    {
                        AssessmentTypeId = item.AssessmentTypeId,
                        AttributeTypeToAssessmentTypeId = f.AttributeTypeToAssessmentTypeId,
                        RowVersion = Convert.ToBase64String(f.RowVersion),
                        RowVersionNumeric = f.RowVersionNumeric ?? 0,
                        DeletedDate = f.DeletedDateTime
                    }).ToList()
                });
            }

            return assessmentDashboards;
        }
    }
}
