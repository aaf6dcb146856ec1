/*
 * Declares the asynchronous client contract for reading quality masterdata: facilities,
 * assessment, attribute, finding and test types, their link tables, result and rule sets, range
 * validation tables, lookup attribute types and defaults. Most getters take a long rowVersion
 * argument. Provider data takes it as optional and nullable, while facilities, enquiry data and
 * lookup attribute types take none. Only the facilities call wraps its list in RadResult; the rest
 * return plain collections.
 */
using PelroTro.Interfaces.Models;
using PelroTro.Platform.ApiClient.Services.Quality.Models;
using PelroTro.Platform.Models.DataModels.Quality;

namespace PelroTro.Platform.ApiClient.Services.Quality.Masterdata;

public interface IQualityMasterdataService
{
    Task<RadResult<List<FacilityAPIModel>>> GetFacilities(bool isFilterByUser);
    Task<IEnumerable<Q_AssessmentTypeGroup>> GetAssessmentTypeGroups(long rowVersion);
    Task<IEnumerable<Q_AssessmentType>> GetAssessmentTypes(long rowVersion);
    Task<IEnumerable<Q_AttributeType>> GetAttributeTypes(long rowVersion);
    /// <summary>
    /// Unlike the other type getters, this one also takes a nullable assessment type id alongside
    /// rowVersion.
    /// </summary>
    Task<IEnumerable<Q_AssessmentTypeActionCategory>> GetAssessmentTypeActionCategorys(int? assessmentTypeId, long rowVersion);
    Task<IEnumerable<Q_AssessmentTypeToAttributeType>> GetAssessmentTypeToAttributeTypes(long rowVersion);
    Task<IEnumerable<Q_FindingType>> GetFindingTypes(long rowVersion);
    Task<IEnumerable<Q_AssessmentTypeFindingTypeGroup>> GetAssessmentTypeFindingTypeGroup(long rowVersion);
    Task<IEnumerable<Q_AssessmentTypeFindingTypeGroupToFindingType>> GetAssessmentTypeFindingTypeGroupToFindingType(long rowVersion);
    Task<IEnumerable<Q_TestType>> GetTestTypes(long rowVersion);
    Task<IEnumerable<Q_TestTypeInput>> GetTestTypeInputs(long rowVersion);
    Task<IEnumerable<Q_TestTypeOutput>> GetTestTypeOutputs(long rowVersion);
    Task<IEnumerable<Q_TestTypeOutputToTestTypeInput>> GetTestTypeOutputsToTestTypeInputs(long rowVersion);
    Task<IEnumerable<Q_AssessmentTypeToTestType>> GetAssessmentTypeToTestTypes(long rowVersion);
    Task<IEnumerable<Q_PeopleQualityControl>> GetPeopleQualityControl(long rowVersion);
    Task<IEnumerable<Q_ResultSet>> GetResultSets(long rowVersion);
    Task<IEnumerable<Q_ResultSetItem>> GetResultSetItems(long rowVersion);
    Task<IEnumerable<Q_RuleSet>> GetRuleSets(long rowVersion);

    /// <summary>
    /// When callers omit them, rowVersion defaults to null, both flags to false and filters to
    /// null.
    /// </summary>
    Task<IEnumerable<ProviderDataAPIModel>> GetProviderData(int attributeTypeId, long? rowVersion = null, bool isEnquiry = false, bool filterByUser = false, Dictionary<string, string>? filters = null);
    /// <summary>
    /// Enquiry search needs both the attribute id and name, a facility and season, the lookup
    /// attribute metadata and the filter list.
    /// </summary>
    Task<List<EnquirySearchResultModel>> GetEnquiryData(int attributeTypeId, string attributeName, int facilityId, int seasonId, Q_LookupAttributeType metaData, IEnumerable<ProviderDataFilter> filters);

    Task<List<Q_LookupAttributeType>> GetLookupAttributeTypes();

    Task<List<Q_RangeValidationTable>> GetRangeValidationTables(long rowVersion);

    Task<List<Q_TextSelectCustomFindingItem>> GetTextSelectCustomFindingItems(long rowVersion);

    /// <summary>
    /// Only member with the Async suffix, though its shape matches the other rowVersion getters.
    /// </summary>
    Task<List<Q_AssessmentTypeAttributeTypeDefault>> GetAssessmentTypeAttributeTypeDefaultsAsync(long rowVersion);


}
