/*
 * Presents one rule that an assessment broke, with localized texts for the expected value and the
 * offending value, and the actions to take. Setting ActionsToUndertake splits the actions into
 * multi-choice and read-only lists, preselects the first multi-choice action marked IsDefault, and
 * toggles ShowActions. The SelectedActionChanged command then marks only the chosen multi-choice
 * action as default.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using PelroTro.Interfaces;
using PelroTro.Platform.Localization;
using PelroTro.Platform.Localization.Resources;
using PelroTro.Platform.Models.DataModels.Quality;

namespace PelroTro.Platform.ApiClient.Services.Quality.Assessments.Models;

public partial class AssessmentResultRule : ObservableObject
{
    public string RuleName { get; set; } = string.Empty;
    public AssessmentResultRuleLimit? ValueOfBrokenLimit { get; set; }
    public string ResultTitle => $"{PlatformLocalizer.Default.LocalizeKey(FreshQualityResourceMessages.QualityRule_TheValue)}: ";
    /// <summary>
    /// The limit's DisplayText is passed to the localizer as an argument; when no limit is set,
    /// that argument is null.
    /// </summary>
    public string ValueOfBrokenLimitDisplay => PlatformLocalizer.Default.LocalizeKey(FreshQualityResourceMessages.QualityRule_ExpectsValue,
        ValueOfBrokenLimit?.DisplayText);
    public AssessmentResultRuleLimit? ValueThatBrokeLimit { get; set; }
    public string ValueThatBrokeLimitDisplay => PlatformLocalizer.Default.LocalizeKey(FreshQualityResourceMessages.QualityRule_BrokeValue,
        ValueThatBrokeLimit?.DisplayText);
    public Q_ResultSetItem? ResultItem { get; set; }
    [ObservableProperty] private bool _showActions;
    public List<AssessmentResultAction> ActionsToUndertake
    {
        get => _actionsToUndertake;
        set
        {
            SetProperty(ref _actionsToUndertake, value);

            // The derived lists are rebuilt from the new value on each set, so they never keep
            // actions from an earlier list.
            MultiChoiceActions = ActionsToUndertake.Where(x => x.IsMultiChoice).ToList();
            SelectedMultiChoiceAction = MultiChoiceActions.FirstOrDefault(a => a.IsDefault);
            ReadOnlyActions = ActionsToUndertake.Where(x => !x.IsMultiChoice).ToList();

            // ShowActions follows the count, so assigning an empty list hides the actions.
            ShowActions = value.Count > 0;
        }
    }
    private List<AssessmentResultAction> _actionsToUndertake = [];
    [ObservableProperty] private AssessmentResultAction? _selectedMultiChoiceAction;
    [ObservableProperty] private List<AssessmentResultAction> _multiChoiceActions = [];
    [ObservableProperty] private List<AssessmentResultAction> _readOnlyActions = [];

    [RelayCommand]
    private void SelectedActionChanged(IRadRadioItem item)
    {
        if (item == null) return;

        if (item is AssessmentResultAction)
        {
            // Only the multi-choice list is updated here; read-only actions keep their IsDefault
            // values.
            foreach (var action in MultiChoiceActions)
                action.IsDefault = action.Equals(item);
        }
    }
}
