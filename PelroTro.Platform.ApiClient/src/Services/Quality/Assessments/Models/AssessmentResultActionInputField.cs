/*
 * Describes one input that an action prompt asks the user for: its type, whether it is optional,
 * its prompt message and its validation state. Only the date value raises change notifications,
 * through the generated ValueDateTime property.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace PelroTro.Platform.ApiClient.Services.Quality.Assessments.Models;


public partial class AssessmentResultActionInputField : ObservableObject
{
    public const string FieldNamePrefix = "InputPrompt";
    public enum InputTypeEnum
    {
        DateTime = 1,
        String = 2,
        Integer = 3,
        Decimal = 4,
        Boolean = 5
    }

    // Common input fields names
    public static class InputNames
    {
        public const string DateDaysInput = "DateDaysInput";
    }

    public int AssessmentTypeRuleActionId { get; set; }
    public InputTypeEnum InputType { get; set; }
    public bool IsOptional { get; set; }
    public bool IsValid { get; set; }
    /// <summary>
    /// Prefixes InputName, so an InputName of DateDaysInput gives InputPrompt_DateDaysInput; an
    /// empty InputName still leaves the trailing underscore.
    /// </summary>
    public string FieldName => $"{FieldNamePrefix}_{InputName}";

    [ObservableProperty]
    private DateTime? _valueDateTime;

    public string ProviderAction { get; set; } = string.Empty;
    public string Lookup { get; set; } = string.Empty;
    public string ParameterName { get; set; } = string.Empty;
    public string PromptMessage { get; set; } = string.Empty;
    public string InputName { get; set; } = string.Empty;
    public string DependsOnProperty { get; set; } = string.Empty;
    public string ValidationError { get; set; } = string.Empty;
}
