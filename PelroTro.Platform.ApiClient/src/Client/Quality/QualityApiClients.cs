/*
 * Wraps the quality endpoints in small client classes: each receives an HttpClient through its
 * primary constructor, passes it to ApiClientBase, and forwards to the base's PostAsync with a
 * command or GetAsync with an anonymous object of values, naming the reply type to read. None
 * keeps state of its own or adds checks, so a caller gets the reply as the base produces it.
 */
namespace PelroTro.Platform.ApiClient.Client.Quality;

// The assessment, image, e-mail, reference, report, dashboard and specification operations the
// quality services call (see ApiClientBase for routes and JSON).

internal class AssessmentApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    public Task<ApiResult<AssessmentUpsertResult>> UpsertAssesmentAsync(UpsertAssessmentApiCommand command)
        => PostAsync<ApiResult<AssessmentUpsertResult>>(command);

    public Task<ApiResult<DeleteAssessmentApiResult>> DeleteAssesmentAsync(DeleteAssessmentApiCommand command)
        => PostAsync<ApiResult<DeleteAssessmentApiResult>>(command);
}

internal class EmailApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    public Task<ApiResult> PostEmailAsync(UpsertEmailMessageApiCommand command) => PostAsync<ApiResult>(command);
}

internal class AssessmentImageApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    /// <summary>
    /// Unlike the assessment upsert, the reply is ImageUpsertApiResult rather than an
    /// ApiResult&lt;T&gt;, so the new Id and row versions are read straight off the result.
    /// </summary>
    public Task<ImageUpsertApiResult> UpsertAssesmentImageAsync(UpsertAssessmentImageApiCommand command)
        => PostAsync<ImageUpsertApiResult>(command);

    public Task<ApiResult> DeleteAssesmentImageAsync(DeleteAssessmentImageApiCommand command) => PostAsync<ApiResult>(command);
}

internal class TestImageApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    public Task<ImageUpsertApiResult> UpsertTestImageAsync(UpsertTestImageApiCommand command)
        => PostAsync<ImageUpsertApiResult>(command);

    public Task<ApiResult> DeleteTestImageAsync(DeleteTestImageApiCommand command) => PostAsync<ApiResult>(command);
}

internal class AssessmentReferenceApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    /// <summary>
    /// The long-named reply type adds no members to
    /// ApiResult&lt;AssessmentReferenceUpsertResult&gt;, so callers read it as that.
    /// </summary>
    public Task<Result_1OfOfAssessmentReferenceUpsertResultAndApiAnd_0AndCulture_neutralAndPublicKeyToken_null> UpsertAssessmentReferenceAsync(UpsertAssessmentReferenceApiCommand command)
        => PostAsync<Result_1OfOfAssessmentReferenceUpsertResultAndApiAnd_0AndCulture_neutralAndPublicKeyToken_null>(command);
}

internal class AssessmentReportApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    public Task<ApiResult<AssessmentReportModel>> GetAssessmentReportAsync(int assessmentId)
        => GetAsync<ApiResult<AssessmentReportModel>>(new { assessmentId });
}

internal class AssessmentTypeDashboardApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    /// <summary>
    /// The anonymous object's property names come from the parameter names rowVersion and
    /// filterByUser, so renaming a parameter changes what GetAsync receives.
    /// </summary>
    public Task<ApiResult<List<AssessmentTypeDashboardModel>>> GetAssessmentTypeDashboardsAsync(long? rowVersion, bool filterByUser)
        => GetAsync<ApiResult<List<AssessmentTypeDashboardModel>>>(new { rowVersion, filterByUser });
}

internal class AssessmentTypeSpecificationsApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    /// <summary>
    /// Sends the same parameter pair as the dashboard call but reads a list of
    /// AssessmentTypeSpecificationsModel.
    /// </summary>
    public Task<ApiResult<List<AssessmentTypeSpecificationsModel>>> GetAssessmentTypeByUser2Async(long? rowVersion, bool filterByUser)
        => GetAsync<ApiResult<List<AssessmentTypeSpecificationsModel>>>(new { rowVersion, filterByUser });
}
