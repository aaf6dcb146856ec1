namespace PelroTro.Platform.ApiClient.Services.Quality.Assessments.Models;

/// <summary>
/// One limit value in a rule result, with display text and nullable slots for an id, text, a number
/// or a boolean.
/// </summary>
public class AssessmentResultRuleLimit
{
    public string DisplayText { get; set; } = string.Empty;
    public int? ResultSetItemIdValue { get; set; }
    public string? TextValue { get; set; }
    public double? NumericValue { get; set; }
    public bool? BooleanValue { get; set; }
}
