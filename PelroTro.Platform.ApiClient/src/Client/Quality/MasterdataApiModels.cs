/*
 * Master data shapes read by the quality clients. Most derive from ApiModelBase and so carry a
 * deletion date and row versions. The others do not, including the attribute and finding type
 * buckets, SeasonModel, the e-mail settings, the enquiry and provider metadata types and
 * ProviderRequest. Rows refer to each other by int id, not by object reference, for example
 * AssessmentTypeModel.AssessmentTypeGroupId and TestTypeModel.RangeValidationTableId, so joining
 * them is left to the caller.
 */
namespace PelroTro.Platform.ApiClient.Client.Quality;

/// <summary>
/// The deletion date and row versions every synced master data row carries.
/// </summary>
internal abstract class ApiModelBase
{
    /// <summary>
    /// DeletedDateTime is non-nullable, so a row that was never deleted holds DateTime.MinValue
    /// unless a value is sent.
    /// </summary>
    public DateTime DeletedDateTime { get; set; }
    public byte[] RowVersion { get; set; }
    /// <summary>
    /// RowVersionNumeric sits alongside the byte[] RowVersion as a long?, and the client list
    /// methods take the version as a long.
    /// </summary>
    public long? RowVersionNumeric { get; set; }
}

internal class AssessmentTypeGroupModel : ApiModelBase
{
    public int AssessmentTypeGroupId { get; set; }
    public string Description { get; set; }
    public string Icon { get; set; }
}

internal class AssessmentTypeModel : ApiModelBase
{
    public int AssessmentTypeId { get; set; }
    public int AssessmentTypeGroupId { get; set; }
    public string Description { get; set; }
    /// <summary>
    /// Facilities holds facility ids as ints, not FacilityModel objects.
    /// </summary>
    public List<int> Facilities { get; set; }
    public int? SeasonId { get; set; }
    public bool Active { get; set; }
    public string QcFieldName { get; set; }
    public string TraineeFieldName { get; set; }
    public int ResultSetId { get; set; }
    public string Icon { get; set; }
    public int? ParentAssessmentTypeId { get; set; }
    public string Version { get; set; }
    public DateTime? VersionStartDateTime { get; set; }
    public DateTime? VersionEndDateTime { get; set; }
    /// <summary>
    /// MajorVersion is bool?, so it has three states: true, false and not set.
    /// </summary>
    public bool? MajorVersion { get; set; }
    public bool UserCanOverrideAssessmentResult { get; set; }
    /// <summary>
    /// EmailSettings does not derive from ApiModelBase, so it has no deletion date or row version
    /// of its own, and it is null when not sent.
    /// </summary>
    public AssessmentTypeEmailSettingsModel EmailSettings { get; set; }
}

internal class AssessmentTypeEmailSettingsModel
{
    public int? AttributeTypeId { get; set; }
    public string AttributeTypeDescription { get; set; }
    public string AttributeSubTypeDescription { get; set; }
    public string Subject { get; set; }
    public string ToEmailAddress { get; set; }
    public string CcEmailAddress { get; set; }
    public string Body { get; set; }
    public bool UseSystemEmail { get; set; }
}

internal class FacilityModel : ApiModelBase
{
    public int FacilityId { get; set; }
    public string Code { get; set; }
    public string Description { get; set; }
    /// <summary>
    /// SeasonModel has no Equals override, so matching CurrentSeason against the entries in Seasons
    /// has to compare SeasonId rather than the objects.
    /// </summary>
    public SeasonModel CurrentSeason { get; set; }
    public List<SeasonModel> Seasons { get; set; }
}

internal class SeasonModel
{
    public int SeasonId { get; set; }
    public string SeasonName { get; set; }
}

/// <summary>
/// Attribute types come in one bucket per data type; each bucket fills the fields of its type.
/// </summary>
internal class AttributeTypesModel
{
    public List<AttributeTypeModel> BooleanAttributeTypeModels { get; set; }
    public List<AttributeTypeModel> DateTimeAttributeTypeModels { get; set; }
    public List<AttributeTypeModel> LookupAttributeTypeModels { get; set; }
    public List<AttributeTypeModel> NumericAttributeTypeModels { get; set; }
    public List<AttributeTypeModel> TextAttributeTypeModels { get; set; }
    public List<AttributeTypeModel> TextSelectAttributeTypeModels { get; set; }
}

internal class AttributeTypeModel : ApiModelBase
{
    public int AttributeTypeId { get; set; }
    public string Description { get; set; }
    /// <summary>
    /// AttributeTypeDataTypeId and DataType both describe the data type, one as an int and one as a
    /// string, and nothing here keeps them in step.
    /// </summary>
    public int AttributeTypeDataTypeId { get; set; }
    public string DataType { get; set; }
    public string AffirmativeValue { get; set; }
    public string NegativeValue { get; set; }
    public bool? DefaultToAffirmative { get; set; }
    public bool? DateOnly { get; set; }
    public bool? TimeOnly { get; set; }
    public bool? DefaultToEmpty { get; set; }
    public string SystemProvider { get; set; }
    public string AttributeTypeLookup { get; set; }
    public bool IsMultiSelect { get; set; }
    public decimal? MinValue { get; set; }
    public decimal? MaxValue { get; set; }
    public int? DecimalPlaces { get; set; }
    /// <summary>
    /// MinCharacters and MaxCharacters are decimal? here but int? on FindingTypeModel, so shared
    /// mapping code has to convert between them.
    /// </summary>
    public decimal? MinCharacters { get; set; }
    public decimal? MaxCharacters { get; set; }
    public bool MemoField { get; set; }
    public List<string> Options { get; set; }
}

/// <summary>
/// Finding types come in one bucket per data type; each bucket fills the fields of its type.
/// </summary>
internal class FindingTypesModel
{
    public List<FindingTypeModel> BooleanFindingTypeModels { get; set; }
    public List<FindingTypeModel> DateTimeFindingTypeModels { get; set; }
    public List<FindingTypeModel> NumericFindingTypeModels { get; set; }
    public List<FindingTypeModel> ResultSetFindingTypeModels { get; set; }
    public List<FindingTypeModel> TextFindingTypeModels { get; set; }
    public List<FindingTypeModel> TextSelectFindingTypeModels { get; set; }
}

internal class FindingTypeModel : ApiModelBase
{
    public int FindingTypeId { get; set; }
    public string Description { get; set; }
    public string Caption { get; set; }
    public string DataType { get; set; }
    public string AffirmativeValue { get; set; }
    public string NegativeValue { get; set; }
    public bool? DefaultToAffirmative { get; set; }
    public bool? TimeOnly { get; set; }
    public bool? DateOnly { get; set; }
    public bool? DefaultToEmpty { get; set; }
    public decimal? MinValue { get; set; }
    public decimal? MaxValue { get; set; }
    public int? DecimalPlaces { get; set; }
    /// <summary>
    /// ResultSetId links to ResultSetModel by id, while ResultSet beside it is a plain string.
    /// </summary>
    public int? ResultSetId { get; set; }
    public string ResultSet { get; set; }
    public bool MemoField { get; set; }
    public int? MinCharacters { get; set; }
    public int? MaxCharacters { get; set; }
    public List<string> Options { get; set; }
    public bool IsMultiSelect { get; set; }
}

internal class AssessmentTypeFindingTypeGroupModel : ApiModelBase
{
    public int AssessmentTypeFindingTypeGroupId { get; set; }
    public int AssessmentTypeId { get; set; }
    public string Description { get; set; }
    /// <summary>
    /// DisplayOrder is an int that defaults to 0, so groups sent without one all share order 0.
    /// </summary>
    public int DisplayOrder { get; set; }
}

internal class FindingTypeToAssessmentTypeFindingTypeGroupModel : ApiModelBase
{
    public int FindingTypeToAssessmentTypeFindingTypeGroupId { get; set; }
    public int FindingTypeId { get; set; }
    public int AssessmentTypeFindingTypeGroupId { get; set; }
    /// <summary>
    /// This join row repeats AssessmentTypeId, which the group it points to also carries, and
    /// nothing here checks that the two match.
    /// </summary>
    public int AssessmentTypeId { get; set; }
    public int DisplayOrder { get; set; }
    public bool ExcludeFromSummary { get; set; }
    public bool Required { get; set; }
    public bool PhotoRequired { get; set; }
    public bool CalculatedField { get; set; }
    /// <summary>
    /// Calculation is held as a string next to the CalculatedField flag, and nothing in this type
    /// parses it.
    /// </summary>
    public string Calculation { get; set; }
}

internal class TestTypeModel : ApiModelBase
{
    public int TestTypeId { get; set; }
    public string Code { get; set; }
    /// <summary>
    /// RangeValidationTableId is nullable, so a test type can have no range validation table.
    /// </summary>
    public int? RangeValidationTableId { get; set; }
}

internal class TestTypeInputModel : ApiModelBase
{
    public int TestTypeInputId { get; set; }
    public int TestTypeId { get; set; }
    public string Code { get; set; }
    public int SortOrder { get; set; }
    public decimal? MinValue { get; set; }
    public decimal? MaxValue { get; set; }
    /// <summary>
    /// DecimalPlaces is a non-nullable int here, while attribute and finding types use int?.
    /// </summary>
    public int DecimalPlaces { get; set; }
}

internal class TestTypeOutputModel : ApiModelBase
{
    public int TestTypeOutputId { get; set; }
    public int TestTypeId { get; set; }
    public string Code { get; set; }
    public int SortOrder { get; set; }
    public int DecimalPlaces { get; set; }
    public int CalculationFunctionId { get; set; }
}

internal class TestTypeOutputToTestTypeInputModel : ApiModelBase
{
    public int TestTypeOutputToTestTypeInputId { get; set; }
    public int TestTypeOutputId { get; set; }
    /// <summary>
    /// Each row links one test output to one input, so an output with several inputs has several
    /// rows.
    /// </summary>
    public int TestTypeInputId { get; set; }
}

internal class TestTypeToAssessmentTypeModel : ApiModelBase
{
    public int TestTypeToAssessmentTypeId { get; set; }
    public int TestTypeId { get; set; }
    public int AssessmentTypeId { get; set; }
    public bool TestRequired { get; set; }
    public bool ResultSetRequired { get; set; }
    public int SortOrder { get; set; }
    public bool PhotoRequired { get; set; }
}

internal class PersonQualityControlModel : ApiModelBase
{
    public int PersonId { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string ZapId { get; set; }
    public bool Certified { get; set; }
    public string Pin { get; set; }
    public bool IsActive { get; set; }
    /// <summary>
    /// FacilityIds is a list of ints, so a person's facilities are matched to FacilityModel by id.
    /// </summary>
    public List<int> FacilityIds { get; set; }
}

internal class ResultSetModel : ApiModelBase
{
    public int ResultSetId { get; set; }
    public string Description { get; set; }
}

internal class ResultSetItemModel : ApiModelBase
{
    public int ResultSetItemId { get; set; }
    public int ResultSetId { get; set; }
    public string Description { get; set; }
    /// <summary>
    /// Rank is nullable, so code that sorts items by it has to decide where unranked items go.
    /// </summary>
    public int? Rank { get; set; }
    public string RadColour { get; set; }
}

internal class EnquiryAttributeTypeModel
{
    public int AttributeTypeId { get; set; }
    public string Description { get; set; }
    public List<EnquiryAttributeTypeFieldModel> SearchFields { get; set; }
    public List<EnquiryAttributeTypeFieldModel> ResultsFields { get; set; }
    /// <summary>
    /// The three field lists have no initializers, so any of them can be null.
    /// </summary>
    public List<EnquiryAttributeTypeFieldModel> FilteredFields { get; set; }
}

internal class EnquiryAttributeTypeFieldModel
{
    public string Id { get; set; }
    public string DisplayName { get; set; }
    public string DisplayType { get; set; }
    public bool IsExplicit { get; set; }
}

/// <summary>
/// Search for the provider data of one attribute type; SearchParams are sent as given.
/// </summary>
internal class ProviderRequest
{
    public int AttributeTypeId { get; set; }
    public long? RowVersion { get; set; }
    public bool FilterForUser { get; set; }
    public IDictionary<string, string> SearchParams { get; set; }
}

internal class ProviderFieldMetaDataModel
{
    public int AttributeTypeId { get; set; }
    public string CodeFieldName { get; set; }
    public string EntityName { get; set; }
    public string PrimaryKeyName { get; set; }
    /// <summary>
    /// DependsOnAttributeTypeId refers to another attribute type by id and is null when none is
    /// set.
    /// </summary>
    public int? DependsOnAttributeTypeId { get; set; }
    public string PreloadDataMessage { get; set; }
    public List<string> DescriptionFieldNames { get; set; }
    public bool IsEnquiry { get; set; }
    public List<string> LookupMultiColumnNames { get; set; }
    public bool ExcludeFromFiltering { get; set; }
    public BarcodeProcessorOptionsModel BarcodeProcessorOptions { get; set; }
    public bool IsProviderLookupFieldAction { get; set; }
    public List<ProviderFieldPropertyModel> Properties { get; set; }
}

internal class BarcodeProcessorOptionsModel
{
    public int BarcodeProcessorMethodId { get; set; }
    /// <summary>
    /// Regex is held as a string, and nothing in this type compiles or checks it.
    /// </summary>
    public string Regex { get; set; }
}

internal class ProviderFieldPropertyModel
{
    public string Name { get; set; }
    public string DisplayName { get; set; }
    public string Type { get; set; }
    public bool IsExplicit { get; set; }
    public bool IsId { get; set; }
    /// <summary>
    /// FieldType is a bare int, with no enum here tying it to a set of values.
    /// </summary>
    public int FieldType { get; set; }
}

internal class RangeValidationTableModel : ApiModelBase
{
    public int RangeValidationTableId { get; set; }
    public string Description { get; set; }
    /// <summary>
    /// Tables nest items, and items nest attributes. Every level derives from ApiModelBase, so each
    /// level has its own deletion date and row versions.
    /// </summary>
    public List<RangeValidationTableItemModel> Items { get; set; }
}

internal class RangeValidationTableItemModel : ApiModelBase
{
    public int RangeValidationTableItemId { get; set; }
    public int RangeValidationTableId { get; set; }
    public decimal RangeStartValue { get; set; }
    /// <summary>
    /// RangeStartValue and RangeEndValue are non-nullable decimals that default to 0, and nothing
    /// here checks that the start is not above the end.
    /// </summary>
    public decimal RangeEndValue { get; set; }
    public List<RangeValidationTableItemAttributeModel> Attributes { get; set; }
}

internal class RangeValidationTableItemAttributeModel : ApiModelBase
{
    public int RangeValidationTableItemAttributeId { get; set; }
    public int RangeValidationTableItemId { get; set; }
    public int AttributeTypeId { get; set; }
    public int KeyLookup { get; set; }
    public string ValueText { get; set; }
    public decimal ValueNumeric { get; set; }
    /// <summary>
    /// ValueNumeric and ValueBool are non-nullable, so unset values read 0 and false and cannot be
    /// told apart from real ones, while ValueText is null when unset.
    /// </summary>
    public bool ValueBool { get; set; }
}

internal class TextSelectCustomFindingItemModel : ApiModelBase
{
    public int TextSelectCustomFindingItemId { get; set; }
    /// <summary>
    /// Links to FindingTypeModel through FindingTypeId.
    /// </summary>
    public int FindingTypeId { get; set; }
    public string Description { get; set; }
}
