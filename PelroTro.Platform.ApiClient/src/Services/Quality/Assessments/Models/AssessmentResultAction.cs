using CommunityToolkit.Mvvm.ComponentModel;
using PelroTro.Interfaces;

namespace PelroTro.Platform.ApiClient.Services.Quality.Assessments.Models;

/// <summary>
/// An action offered for an assessment result and shown as a radio item. Label joins DisplayText
/// and ExtraDisplayText with a dash, so "A" and "B" give "A - B". Its interface Id is null, and its
/// Prompt starts as an empty prompt.
/// </summary>
public class AssessmentResultAction : ObservableObject, IRadRadioItem
{
    public int? ActionTypeRuleActionId { get; set; }
    public string Description { get; set; } = string.Empty;
    public string DisplayText { get; set; } = string.Empty;
    public string ExtraDisplayText { get; set; } = string.Empty;
    public string Label => $"{DisplayText} - {ExtraDisplayText}";
    object IRadRadioItem.Id => null!;
    public bool IsMultiChoice { get; set; }
    public bool IsDefault { get; set; }

    public AssessmentResultActionPrompt Prompt { get; set; } = new();
}
