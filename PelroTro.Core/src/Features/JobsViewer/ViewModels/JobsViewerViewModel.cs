using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using PelroTro.Core.Dialogs.Models;
using PelroTro.Core.Layouts;
using PelroTro.Core.Persistence.Databases;
using PelroTro.Core.Services.Navigation;
using PelroTro.Core.ViewModels;
using PelroTro.Core.Work.Jobs.Abstraction;
using PelroTro.Core.Work.Jobs.Database;
using PelroTro.Core.Work.Jobs.Registry;
using PelroTro.Core.Work.JobsViewer.Abstraction;
using static PelroTro.Core.Features.JobsViewer.ViewModels.JobViewModel;

namespace PelroTro.Core.Features.JobsViewer.ViewModels;

/// <summary>
/// The jobs viewer: for every registered job, a list of its pending, failed and completed items (one
/// JobViewModel each, filled from the JobItem rows). Pending items can be processed, and failed ones
/// resolved, which clears them from the list.
/// </summary>
public partial class JobsViewerViewModel(IJobManager jobManager, DbConnector dbConnector) : BaseViewModel
{
    public string Title => "Jobs";

    public ObservableCollection<JobViewModel> Jobs { get; } = [];

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(ShowProcessJobsButton), nameof(ShowResolveAll), nameof(ShowFooter), nameof(ShowAccordionViewFooter))]
    JobViewModel? currentJob;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(CanProcessJobs), nameof(ProcessJobsButtonText))]
    bool isBusy;

    public bool ShowProcessJobsButton => CurrentJob?.MenuType == JobListMenuType.Pending && CurrentJob.Items?.Any() == true;

    public bool ShowResolveAll => CurrentJob?.MenuType == JobListMenuType.Failed && CurrentJob.Items?.Any() == true;

    /// <summary>
    /// The buttons sit in the page's footer beside the menu, and in the job view's own footer on a
    /// phone.
    /// </summary>
    public bool ShowFooter => !ViewModeSource.IsPhone() && (ShowProcessJobsButton || ShowResolveAll);

    public bool ShowAccordionViewFooter => ViewModeSource.IsPhone() && (ShowProcessJobsButton || ShowResolveAll);

    public bool CanProcessJobs => !IsBusy;

    public string ProcessJobsButtonText => IsBusy ? "Processing..." : "Process Jobs";

    public string ResolveAllButtonText => "Resolve All";

    readonly Dictionary<JobItemLookupModel, JobItem> rows = new(ReferenceEqualityComparer.Instance);

    [RelayCommand]
    async Task Init()
    {
        if (Jobs.Count == 0)
        {
            foreach (var job in JobRegistry.GetRegisteredJobs())
                foreach (var menuType in Enum.GetValues<JobListMenuType>())
                    Jobs.Add(new JobViewModel($"{job.Id}_{menuType}", job, menuType));
        }

        var items = await dbConnector.TableAsync<JobItem>().Where(j => j.DeletedDate == null).ToListAsync();
        rows.Clear();
        foreach (var jobViewModel in Jobs)
        {
            var status = jobViewModel.MenuType switch
            {
                JobListMenuType.Pending => JobStatus.NotStarted,
                JobListMenuType.Failed => JobStatus.Failed,
                _ => JobStatus.Completed
            };
            jobViewModel.Items = items
                .Where(j => j.Type == jobViewModel.Job.Id && j.Status == status)
                .OrderByDescending(j => j.FinishedDateTime)
                .Select(ToLookupItem)
                .ToList();
        }

        CurrentJob ??= Jobs.FirstOrDefault();
        OnPropertyChanged(nameof(ShowProcessJobsButton));
        OnPropertyChanged(nameof(ShowResolveAll));
        OnPropertyChanged(nameof(ShowFooter));
        OnPropertyChanged(nameof(ShowAccordionViewFooter));
    }

    JobItemLookupModel ToLookupItem(JobItem item)
    {
        var lookupItem = new JobItemLookupModel
        {
            Code = item.Identifier,
            Description = item.Message,
            Fields =
            [
                new JobItemLookupFieldModel { Label = "Identifier", Value = item.Identifier },
                new JobItemLookupFieldModel { Label = "Finished", Value = item.FinishedDateTime?.ToString("g") ?? string.Empty },
                new JobItemLookupFieldModel { Label = "Message", Value = item.Message, ColumnSpan = 2 }
            ]
        };
        rows[lookupItem] = item;
        return lookupItem;
    }

    /// <summary>
    /// Runs the current job over its pending items, then shows the lists as they now stand.
    /// </summary>
    [RelayCommand]
    async Task ProcessJobs()
    {
        if (CurrentJob is null)
            return;
        IsBusy = true;
        try
        {
            var result = await jobManager.RequestToProcessJobs(CurrentJob.Job.Id);
            if (!result.Success)
                await RadNavigator.Current.ShowInfoDialog(CurrentJob.Title, result.Message, true, "Close", RadDialogParameters.PopupSizeIndex.Medium);
        }
        finally
        {
            IsBusy = false;
        }
        await Init();
    }

    /// <summary>
    /// Marks the current list's failed items as dealt with, as the job manager retires finished items.
    /// </summary>
    [RelayCommand]
    async Task ResolveAll()
    {
        foreach (var item in CurrentJob?.Items?.Select(i => rows[i]).ToList() ?? [])
        {
            item.DeletedDate = DateTime.Now;
            await dbConnector.ConnectionAsync.UpdateAsync(item);
        }
        await Init();
    }

    /// <summary>
    /// Shows a tapped item's fields in full.
    /// </summary>
    [RelayCommand]
    async Task JobTapped(JobItemLookupModel item) =>
        await RadNavigator.Current.ShowInfoDialog(item.Code, string.Join(Environment.NewLine, item.Fields.Select(f => $"{f.LabelDisplay} {f.Value}")), true, "Close", RadDialogParameters.PopupSizeIndex.Medium);
}
