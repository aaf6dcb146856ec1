/*
 * One small client class per master data endpoint, each built on ApiClientBase with the HttpClient
 * it receives through its primary constructor. Every method is a single expression that bundles
 * its arguments into an anonymous object and hands it to GetAsync, or to PostAsync for the two
 * that send a body. It returns that Task unchanged, wrapped in ApiResult. The classes keep no
 * fields of their own, and no call here depends on another having run first.
 */
namespace PelroTro.Platform.ApiClient.Client.Quality;

// The quality master data operations QualityMasterdataService calls (see ApiClientBase for routes
// and JSON). Lists are read since a row version; filterByUser limits them to the signed-in user.

internal class AssessmentTypeGroupsApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    /// <summary>
    /// The anonymous object takes its property names from the parameter names, so renaming
    /// rowVersion or filterByUser here also renames what GetAsync receives.
    /// </summary>
    public Task<ApiResult<List<AssessmentTypeGroupModel>>> GetAssessmentTypeGroupsByUserAsync(long rowVersion, bool filterByUser)
        => GetAsync<ApiResult<List<AssessmentTypeGroupModel>>>(new { rowVersion, filterByUser });
}

internal class AssessmentTypesApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    public Task<ApiResult<List<AssessmentTypeModel>>> GetAssessmentTypeByUserAsync(long rowVersion, bool filterByUser)
        => GetAsync<ApiResult<List<AssessmentTypeModel>>>(new { rowVersion, filterByUser });
}

internal class FacilitiesApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    /// <summary>
    /// Takes no rowVersion, so each call asks for the whole facility list rather than only the
    /// changes since a version.
    /// </summary>
    public Task<ApiResult<List<FacilityModel>>> GetFacilitiesByUserAsync(bool filterByUser)
        => GetAsync<ApiResult<List<FacilityModel>>>(new { filterByUser });
}

internal class AttributeTypesApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    public Task<ApiResult<AttributeTypesModel>> GetAttributeTypesByUserAsync(long rowVersion, bool filterByUser)
        => GetAsync<ApiResult<AttributeTypesModel>>(new { rowVersion, filterByUser });
}

internal class FindingTypesApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    public Task<ApiResult<FindingTypesModel>> GetFindingTypesByUserAsync(long rowVersion, bool filterByUser)
        => GetAsync<ApiResult<FindingTypesModel>>(new { rowVersion, filterByUser });
}

internal class AssessmentTypeFindingTypeGroupsApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    /// <summary>
    /// assessmentTypeId is nullable, and a null is still placed in the anonymous object as a
    /// null-valued property rather than left out.
    /// </summary>
    public Task<ApiResult<List<AssessmentTypeFindingTypeGroupModel>>> GetFindingTypeGroupsByUserAsync(int? assessmentTypeId, long rowVersion, bool filterByUser)
        => GetAsync<ApiResult<List<AssessmentTypeFindingTypeGroupModel>>>(new { assessmentTypeId, rowVersion, filterByUser });
}

internal class FindingTypeToAssessmentTypeFindingTypeGroupsApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    public Task<ApiResult<List<FindingTypeToAssessmentTypeFindingTypeGroupModel>>> GetFindingTypeToAssessmentTypeFindingTypeGroupsAsync(int? assessmentTypeId, long rowVersion, bool filterByUser)
        => GetAsync<ApiResult<List<FindingTypeToAssessmentTypeFindingTypeGroupModel>>>(new { assessmentTypeId, rowVersion, filterByUser });
}

internal class TestTypesApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    /// <summary>
    /// The test type endpoints take only rowVersion, with no filterByUser flag, so this client does
    /// not narrow their results to the user.
    /// </summary>
    public Task<ApiResult<List<TestTypeModel>>> GetTestTypesAsync(long rowVersion)
        => GetAsync<ApiResult<List<TestTypeModel>>>(new { rowVersion });
}

internal class TestTypeInputsApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    public Task<ApiResult<List<TestTypeInputModel>>> GetTestTypeInputsAsync(long rowVersion)
        => GetAsync<ApiResult<List<TestTypeInputModel>>>(new { rowVersion });
}

internal class TestTypeOutputsApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    public Task<ApiResult<List<TestTypeOutputModel>>> GetTestTypeOutputsAsync(long rowVersion)
        => GetAsync<ApiResult<List<TestTypeOutputModel>>>(new { rowVersion });
}

internal class TestTypeOutputToTestTypeInputsApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    public Task<ApiResult<List<TestTypeOutputToTestTypeInputModel>>> GetTestTypeOutputToTestTypeInputsAsync(long rowVersion)
        => GetAsync<ApiResult<List<TestTypeOutputToTestTypeInputModel>>>(new { rowVersion });
}

internal class TestTypeToAssessmentTypesApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    public Task<ApiResult<List<TestTypeToAssessmentTypeModel>>> GetTestTypeToAssessmentTypesAsync(long rowVersion)
        => GetAsync<ApiResult<List<TestTypeToAssessmentTypeModel>>>(new { rowVersion });
}

internal class PeopleQualityControlApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    public Task<ApiResult<List<PersonQualityControlModel>>> GetPersonQualityControlDetailsAsync(long rowVersion)
        => GetAsync<ApiResult<List<PersonQualityControlModel>>>(new { rowVersion });
}

internal class ResultSetsApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    public Task<ApiResult<List<ResultSetModel>>> GetResultSetsAsync(long rowVersion, bool filterByUser)
        => GetAsync<ApiResult<List<ResultSetModel>>>(new { rowVersion, filterByUser });
}

internal class ResultSetItemsApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    public Task<ApiResult<List<ResultSetItemModel>>> GetResultSetItemsAsync(long rowVersion, bool filterByUser)
        => GetAsync<ApiResult<List<ResultSetItemModel>>>(new { rowVersion, filterByUser });
}

internal class EnquiryAttributeTypesApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    public Task<ApiResult<List<EnquiryAttributeTypeModel>>> GetEnquiryAttributeTypesAsync(long rowVersion, bool filterByUser)
        => GetAsync<ApiResult<List<EnquiryAttributeTypeModel>>>(new { rowVersion, filterByUser });
}

internal class AssessmentTypeAttributeTypesApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    /// <summary>
    /// The parameter order differs from the other assessment-type clients: rowVersion comes before
    /// assessmentTypeId, so positional callers must pass them in this order.
    /// </summary>
    public Task<ApiResult<List<AssessmentTypeAttributeTypeModel>>> GetAssesmentTypeAttributeTypesByUserAsync(long rowVersion, int? assessmentTypeId, bool filterByUser)
        => GetAsync<ApiResult<List<AssessmentTypeAttributeTypeModel>>>(new { rowVersion, assessmentTypeId, filterByUser });
}

internal class ProviderDataApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    /// <summary>
    /// Sends the ProviderRequest as the POST body, whose flag is named FilterForUser rather than
    /// filterByUser as on the GET below. The result type is written fully qualified, so it binds to
    /// the Services.Quality model whatever usings are in scope.
    /// </summary>
    public Task<ApiResult<List<PelroTro.Services.Quality.ProviderDataModel>>> AttributeTypeSearchAsync(ProviderRequest request)
        => PostAsync<ApiResult<List<PelroTro.Services.Quality.ProviderDataModel>>>(request);

    /// <summary>
    /// rowVersion is nullable here, unlike most other list reads in this file, so a caller can pass
    /// null.
    /// </summary>
    public Task<ApiResult<List<PelroTro.Services.Quality.ProviderDataModel>>> AttributeTypeAsync(int attributeTypeId, long? rowVersion, bool filterByUser)
        => GetAsync<ApiResult<List<PelroTro.Services.Quality.ProviderDataModel>>>(new { attributeTypeId, rowVersion, filterByUser });
}

internal class AssessmentTypeActionCategoriesApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    public Task<ApiResult<List<AssessmentTypeActionCategoryModel>>> GetAssessmentTypeActionCategoriesAsync(int? assessmentTypeId, long rowVersion, bool filterByUser)
        => GetAsync<ApiResult<List<AssessmentTypeActionCategoryModel>>>(new { assessmentTypeId, rowVersion, filterByUser });
}

internal class AssessmentTypeRuleSetsApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    public Task<ApiResult<List<AssessmentTypeRuleSetLookupModel>>> GetAssessmentTypeRuleSetsAsync(long rowVersion, bool filterByUser)
        => GetAsync<ApiResult<List<AssessmentTypeRuleSetLookupModel>>>(new { rowVersion, filterByUser });
}

internal class ProviderFieldMetaDataApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    /// <summary>
    /// provideHeader is the only argument; there is no rowVersion and no user filter.
    /// </summary>
    public Task<ApiResult<List<ProviderFieldMetaDataModel>>> GetProviderFieldMetaDataAsync(bool provideHeader)
        => GetAsync<ApiResult<List<ProviderFieldMetaDataModel>>>(new { provideHeader });
}

internal class RangeValidationTablesApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    /// <summary>
    /// Reads every range validation table in one call with no rowVersion. Each table comes back
    /// with its nested items and their attributes.
    /// </summary>
    public Task<ApiResult<List<RangeValidationTableModel>>> ListAsync(bool filterByUser)
        => GetAsync<ApiResult<List<RangeValidationTableModel>>>(new { filterByUser });
}

internal class TextSelectCustomFindingItemsApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    public Task<ApiResult<List<TextSelectCustomFindingItemModel>>> GetTextSelectCustomFindingItemsAsync(long rowVersion)
        => GetAsync<ApiResult<List<TextSelectCustomFindingItemModel>>>(new { rowVersion });
}

internal class AssessmentTypeAttributeTypeDefaultsApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    public Task<ApiResult<List<ApiAttributeTypeDefault>>> GetListAsync(long rowVersion, bool filterByUser)
        => GetAsync<ApiResult<List<ApiAttributeTypeDefault>>>(new { rowVersion, filterByUser });

    /// <summary>
    /// Posts the attributes as the body. facilityId and assessmentTypeId go in a separate anonymous
    /// object as PostAsync's second argument, apart from the body.
    /// </summary>
    public Task<ApiResult<List<ApiAttributeDefaultValue>>> GetValuesAsync(int facilityId, int assessmentTypeId, IEnumerable<ApiReadOnlyAttribute> attributes)
        => PostAsync<ApiResult<List<ApiAttributeDefaultValue>>>(attributes, new { facilityId, assessmentTypeId });
}
