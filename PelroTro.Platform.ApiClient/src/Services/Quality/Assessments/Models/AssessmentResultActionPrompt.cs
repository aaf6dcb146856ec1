using CommunityToolkit.Mvvm.ComponentModel;

namespace PelroTro.Platform.ApiClient.Services.Quality.Assessments.Models;

/// <summary>
/// Groups the input fields that one rule action asks for under that action's id; the list starts
/// empty.
/// </summary>
public class AssessmentResultActionPrompt : ObservableObject
{
    public int AssessmentTypeRuleActionId { get; set; }
    public List<AssessmentResultActionInputField> InputFields { get; set; } = [];
}
