using PelroTro.Platform.ApiClient.Client.Quality;
using PelroTro.Platform.ApiClient.Exceptions;
using PelroTro.Platform.ApiClient.Interfaces;
using PelroTro.Platform.ApiClient.Services.Quality.AssessmentReference.Models;

namespace PelroTro.Platform.ApiClient.Services.Quality.AssessmentReference
{
    /// <summary>
    /// AssessmentReference service implementation
    /// Handles sync of assessment reference codes to web server
    /// </summary>
    internal class AssessmentReferenceClient : BaseQualityService, IAssessmentReferenceClient
    {
        public AssessmentReferenceClient(IPlatformApiService apiService) 
            : base(apiService)
        {
        }

        /// <summary>
        /// Creates an assessment reference code on the server
        /// </summary>
        /// <param name="syncAssessmentReference">The assessment reference data</param>
        /// <returns>The server's response with the created reference ID</returns>
        public async Task<CreateAssessmentReferenceResultModel> CreateAssessmentReference(CreateAssessmentReferenceModel syncAssessmentReference)
        {
            // Create API client
            var apiClient = new AssessmentReferenceApiClient(GetHttpClient());

            // Build command object with assessment reference data
            var command = new UpsertAssessmentReferenceApiCommand()
            {
                AssessmentReferenceId = 0, // Always 0 for mobile - mobile doesn't track AssessmentRefIds
                AssessmentReferenceCode = syncAssessmentReference.Code,
                FacilityId = syncAssessmentReference.FacilityId
            };

            // Send to server
            var apiResult = await SendAsync<Result_1OfOfAssessmentReferenceUpsertResultAndApiAnd_0AndCulture_neutralAndPublicKeyToken_null>(() =>
            {
                return apiClient.UpsertAssessmentReferenceAsync(command);
            });

            // Check for exceptions
            apiResult.ThrowIfError();

            // The response is only read after ThrowIfError, so transport failures surface before
            // the server's own success flag is checked.
            var result = apiResult.GetResponse();

            // A response that arrived but reports failure is turned into an exception carrying the
            // server's error list, so callers never see Success false here.
            if (!result.Success)
            {
                throw new PlatformApiException
                {
                    Errors = result.Errors
                };
            }
            // The server-assigned Id is what the caller keeps; Success copied here is always true
            // because failures already threw.
            return new CreateAssessmentReferenceResultModel
            {
                Id = result.Content.AssessmentReferenceId,
                Success = result.Success,
                Warnings = result.Warnings.ToList(),
                Errors = result.Errors.ToList()
            };
        }
    }
}
