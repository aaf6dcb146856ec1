/*
 * Describes one action tied to an assessment event, with a label, a control type and a default.
 * The user's nullable answer is stored in _responseBoolean, which raises change notifications
 * through the generated ResponseBoolean property.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace PelroTro.Platform.ApiClient.Services.Quality.Assessments.Models;

public partial class AssessmentEventAction : ObservableObject
{
    public enum ControlTypeEnum
    {
        None = 0,
        Switch = 1
    }

    public int AssessmentTypeEventActionId { get; set; }
    public string Key { get; set; } = string.Empty;
    public string Label { get; set; } = string.Empty;
    /// <summary>
    /// Stored as a plain int; compare it with ControlTypeEnum values.
    /// </summary>
    public int ControlType { get; set; }
    public bool? DefaultValueBoolean { get; set; }
    [ObservableProperty] private bool? _responseBoolean;
}
