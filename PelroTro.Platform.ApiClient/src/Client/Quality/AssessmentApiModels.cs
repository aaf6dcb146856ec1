/*
 * Request and response shapes for saving and deleting assessments. An upsert command carries the
 * assessment with its attributes, findings, event actions, tests and rules outcomes.
 * AssessmentUpsertResult comes back with the stored ids and row versions in a parallel but
 * differently named tree. The delete pair carries an id plus the rules outcomes. Attribute
 * commands nest through SubUpsertAttributeCommands, which gives a tree of any depth. None of the
 * collections has an initializer, so each is null until it is set.
 */
namespace PelroTro.Platform.ApiClient.Client.Quality;

/// <summary>
/// An assessment with everything recorded on it, sent as one upsert.
/// </summary>
internal class UpsertAssessmentApiCommand : AssessmentModel
{
    public ICollection<UpsertAttributeApiCommand> Attributes { get; set; }
    public ICollection<UpsertFindingApiCommand> Findings { get; set; }
    public ICollection<AssessmentEventActionInputModel> EventActions { get; set; }
    public ICollection<UpsertTestApiCommand> Tests { get; set; }
    /// <summary>
    /// Holds one entry per assessment, each with its own AssessmentId, so a single command can
    /// carry outcomes for more than one assessment.
    /// </summary>
    public ICollection<RulesAssessorDisplayDataByAssessment> RulesAssessorDisplayDataByAssessmentId { get; set; }
}

internal class UpsertAttributeApiCommand
{
    public int AttributeId { get; set; }
    public int AttributeTypeId { get; set; }
    public int AssessmentId { get; set; }
    public string ValueText { get; set; }
    public string ValueTextSelect { get; set; }
    public bool? ValueBoolean { get; set; }
    public decimal? ValueNumeric { get; set; }
    public DateTime? ValueDateTime { get; set; }
    public int? KeyLookup { get; set; }
    public string LookupAttributeCode { get; set; }
    public int? ParentAttributeId { get; set; }
    public string SubAttributeDescription { get; set; }
    public string ReportingValueAsString { get; set; }
    public string OriginalValueAsString { get; set; }
    /// <summary>
    /// DeletedDateTime is non-nullable, so an attribute that was never deleted still carries
    /// DateTime.MinValue unless a value is set.
    /// </summary>
    public DateTime DeletedDateTime { get; set; }
    public byte[] RowVersion { get; set; }
    /// <summary>
    /// RowVersion and RowVersionNumeric are separate properties with nothing in code linking them,
    /// so either can be set without the other.
    /// </summary>
    public long? RowVersionNumeric { get; set; }
    public ICollection<UpsertAttributeKeyLookupApiCommand> AttributeKeyLookups { get; set; }
    /// <summary>
    /// Children use this same type, so an attribute holds sub-attributes recursively. Code that
    /// walks the tree has to recurse here and treat a null collection as no children.
    /// </summary>
    public ICollection<UpsertAttributeApiCommand> SubUpsertAttributeCommands { get; set; }
}

internal class UpsertAttributeKeyLookupApiCommand
{
    public int AttributeKeyLookupId { get; set; }
    /// <summary>
    /// KeyLookup here is a plain int, while the parent command's KeyLookup is int?, so a missing
    /// value arrives as 0 rather than null.
    /// </summary>
    public int KeyLookup { get; set; }
    public string ReportingValueAsString { get; set; }
    public string ValueTextSelect { get; set; }
    public DateTime CreatedDateTime { get; set; }
    public DateTime DeletedDateTime { get; set; }
}

internal class UpsertFindingApiCommand
{
    public int FindingId { get; set; }
    public int FindingTypeId { get; set; }
    public int AssessmentId { get; set; }
    public string ValueText { get; set; }
    public int? TextSelectCustomFindingItemId { get; set; }
    public string ValueTextSelect { get; set; }
    public bool? ValueBoolean { get; set; }
    public decimal? ValueNumeric { get; set; }
    public DateTime? ValueDateTime { get; set; }
    public int? ResultSetItemId { get; set; }
    public string ReportingValueAsString { get; set; }
    public string OriginalValueAsString { get; set; }
    public DateTime DeletedDateTime { get; set; }
    public byte[] RowVersion { get; set; }
    public long? RowVersionNumeric { get; set; }
    /// <summary>
    /// FindingValues and Images are separate lists, and a finding with neither set has both null.
    /// </summary>
    public ICollection<UpsertFindingValueApiCommand> FindingValues { get; set; }
    public ICollection<UpsertFindingImageApiCommand> Images { get; set; }
}

internal class UpsertFindingValueApiCommand
{
    public int FindingValueId { get; set; }
    public int FindingId { get; set; }
    public int? TextSelectCustomFindingItemId { get; set; }
    public string ReportingValueAsString { get; set; }
}

internal class UpsertFindingImageApiCommand
{
    /// <summary>
    /// Carries only Notes; no image data appears on this type.
    /// </summary>
    public string Notes { get; set; }
}

internal class AssessmentEventActionInputModel
{
    public int AssessmentTypeEventActionId { get; set; }
    /// <summary>
    /// ControlType is a bare int, with no enum tying it to a set of values.
    /// </summary>
    public int ControlType { get; set; }
    public string Label { get; set; }
    public string Key { get; set; }
    public bool? DefaultValueBoolean { get; set; }
    /// <summary>
    /// DefaultValueBoolean and ValueBoolean are both nullable, so a value left unset can be told
    /// apart from an explicit false.
    /// </summary>
    public bool? ValueBoolean { get; set; }
}

internal class UpsertTestApiCommand
{
    public int TestId { get; set; }
    public int TestTypeId { get; set; }
    /// <summary>
    /// TestDateTime is not nullable, so a test with no date set reads DateTime.MinValue.
    /// </summary>
    public DateTime TestDateTime { get; set; }
    public int? PersonId { get; set; }
    public int? ResultSetItemId { get; set; }
    public string Notes { get; set; }
    public DateTime DeletedDateTime { get; set; }
    public byte[] RowVersion { get; set; }
    public long? RowVersionNumeric { get; set; }
    public ICollection<UpsertTestItemApiCommand> TestItems { get; set; }
    public ICollection<UpsertTestItemOutputResultApiCommand> TestItemOutputResults { get; set; }
}

internal class UpsertTestItemApiCommand
{
    public int TestItemId { get; set; }
    public int TestId { get; set; }
    public int TestTypeInputId { get; set; }
    /// <summary>
    /// Index is a plain int that defaults to 0, so two items left unset share index 0.
    /// </summary>
    public int Index { get; set; }
    public decimal? Value { get; set; }
    public DateTime DeletedDateTime { get; set; }
    public byte[] RowVersion { get; set; }
    public long? RowVersionNumeric { get; set; }
}

internal class UpsertTestItemOutputResultApiCommand
{
    public int TestItemOutputResultId { get; set; }
    public int TestId { get; set; }
    public int TestTypeOutputId { get; set; }
    /// <summary>
    /// Value is a non-nullable decimal here, unlike the nullable Value on test items, so an output
    /// result with no value reads 0.
    /// </summary>
    public decimal Value { get; set; }
    public DateTime DeletedDateTime { get; set; }
    public byte[] RowVersion { get; set; }
    public long? RowVersionNumeric { get; set; }
}

/// <summary>
/// The rules engine's outcome for one assessment: its suggested result and the rules it broke.
/// </summary>
internal class RulesAssessorDisplayDataByAssessment
{
    public int AssessmentId { get; set; }
    public int AssessmentResultSetItemId { get; set; }
    /// <summary>
    /// SuggestedResult has its own ResultSetItemId, separate from AssessmentResultSetItemId above,
    /// and nothing in code ties the two together.
    /// </summary>
    public RulesAssessorSuggestedResult SuggestedResult { get; set; }
    public ICollection<RulesAssessorDisplayData> RulesAssessorDisplayData { get; set; }
}

internal class RulesAssessorSuggestedResult
{
    public int ResultSetItemId { get; set; }
    /// <summary>
    /// Spelled Colour here but ColorDisplay in RulesAssessorDisplayData below, so mapping code has
    /// to use each name as it stands.
    /// </summary>
    public string Colour { get; set; }
    public string ResultSetItemDescription { get; set; }
}

internal class RulesAssessorDisplayData
{
    public int ResultSetItemId { get; set; }
    public string ResultSetItemDescription { get; set; }
    public string ColorDisplay { get; set; }
    public int? ResultRank { get; set; }
    public string RuleName { get; set; }
    /// <summary>
    /// Each limit comes both as a typed RulesAssessorLimitValue and as a ready-made display string.
    /// These are separate properties, and nothing here derives one from the other.
    /// </summary>
    public RulesAssessorLimitValue ValueOfBrokenLimit { get; set; }
    public string ValueOfBrokenLimitDisplay { get; set; }
    public RulesAssessorLimitValue ValueThatBrokeLimit { get; set; }
    public string ValueThatBrokeLimitDisplay { get; set; }
    public ICollection<RulesAssessorActionDisplayData> ActionsToUndertake { get; set; }
}

internal class RulesAssessorLimitValue
{
    /// <summary>
    /// There are four nullable slots, one per kind of value, and nothing here enforces that only
    /// one is filled.
    /// </summary>
    public bool? BooleanValue { get; set; }
    public decimal? NumericValue { get; set; }
    public string TextValue { get; set; }
    public int? ResultSetItemIdValue { get; set; }
}

internal class RulesAssessorActionDisplayData
{
    public int ActionTypeRuleActionId { get; set; }
    public string ActionDescription { get; set; }
    public string Display { get; set; }
    public string Extra { get; set; }
    public bool IsMultiChoice { get; set; }
    public bool IsMultiChoiceDefault { get; set; }
    public RulesAssessorActionInputPrompt InputPrompt { get; set; }
}

internal class RulesAssessorActionInputPrompt
{
    public int AssessmentTypeRuleActionId { get; set; }
    public ICollection<AssessmentTypeRuleProviderActionInputPrompt> RuleProviderActionInputPrompts { get; set; }
}

internal class AssessmentTypeRuleProviderActionInputPrompt
{
    /// <summary>
    /// AssessmentTypeRuleActionId appears on both the outer prompt and each provider prompt inside
    /// it, and nothing in code keeps the two equal.
    /// </summary>
    public int AssessmentTypeRuleActionId { get; set; }
    public string ProviderAction { get; set; }
    public string Lookup { get; set; }
    public string ParameterName { get; set; }
    public string PromptMessage { get; set; }
    public string InputName { get; set; }
    public ParameterDataPromptInputType InputType { get; set; }
    public string DependsOnProperty { get; set; }
    public bool IsOptional { get; set; }
    public DateTime? ValueDateTime { get; set; }
    public string ValidationError { get; set; }
    /// <summary>
    /// IsValid and ValidationError are set independently, and nothing here keeps them consistent.
    /// </summary>
    public bool IsValid { get; set; }
}

/// <summary>
/// The members start at 1, so an InputType that was never set holds 0, which has no named member; a
/// switch over it falls to its default branch.
/// </summary>
internal enum ParameterDataPromptInputType
{
    DateTime = 1,
    String = 2,
    Integer = 3,
    Decimal = 4,
    Boolean = 5
}

/// <summary>
/// The stored assessment as the upsert returns it, with the ids and row versions of its parts.
/// </summary>
internal class AssessmentUpsertResult : AssessmentModel
{
    /// <summary>
    /// SuggestedResultSetItemId is a non-nullable int, so a result with no suggestion reads as 0.
    /// </summary>
    public int SuggestedResultSetItemId { get; set; }
    public ICollection<string> Warnings { get; set; }
    public ICollection<RulesAssessorDisplayDataByAssessment> RulesAssessorDisplayDataByAssessmentId { get; set; }
    public ICollection<AssessmentEventActionInputModel> EventActions { get; set; }
    /// <summary>
    /// Attributes come back as AttributeUpsertResult trees, whose children sit under SubAttributes
    /// rather than under the command's SubUpsertAttributeCommands.
    /// </summary>
    public ICollection<AttributeUpsertResult> Attributes { get; set; }
    /// <summary>
    /// Findings come back in the same type the command sends them in.
    /// </summary>
    public ICollection<UpsertFindingApiCommand> Findings { get; set; }
    /// <summary>
    /// Each TestUpsertResult returns its outputs under TestOutputs rather than
    /// TestItemOutputResults as in the command, though the element type is the same.
    /// </summary>
    public ICollection<TestUpsertResult> Tests { get; set; }
}

internal class AttributeUpsertResult
{
    public int AttributeId { get; set; }
    public int AttributeTypeId { get; set; }
    public string SubAttributeDescription { get; set; }
    public byte[] RowVersion { get; set; }
    public long? RowVersionNumeric { get; set; }
    public ICollection<AttributeKeyLookupUpsertResult> AttributeKeyLookups { get; set; }
    public ICollection<AttributeUpsertResult> SubAttributes { get; set; }
}

internal class AttributeKeyLookupUpsertResult
{
    public int AttributeKeyLookupId { get; set; }
    public int KeyLookup { get; set; }
    public byte[] RowVersion { get; set; }
    public long? RowVersionNumeric { get; set; }
}

internal class TestUpsertResult
{
    public int TestId { get; set; }
    public int TestTypeId { get; set; }
    public DateTime DeletedDateTime { get; set; }
    public byte[] RowVersion { get; set; }
    public long? RowVersionNumeric { get; set; }
    public ICollection<UpsertTestItemApiCommand> TestItems { get; set; }
    public ICollection<UpsertTestItemOutputResultApiCommand> TestOutputs { get; set; }
}

internal class DeleteAssessmentApiCommand
{
    public int AssessmentId { get; set; }
    public ICollection<RulesAssessorDisplayDataByAssessment> RulesAssessorDisplayDataByAssessmentId { get; set; }
}

internal class DeleteAssessmentApiResult
{
    /// <summary>
    /// AssessmentId is nullable in the result but a plain int in the command, so the reply can come
    /// back without an id.
    /// </summary>
    public int? AssessmentId { get; set; }
    public ICollection<RulesAssessorDisplayDataByAssessment> RulesAssessorDisplayDataByAssessmentId { get; set; }
}
