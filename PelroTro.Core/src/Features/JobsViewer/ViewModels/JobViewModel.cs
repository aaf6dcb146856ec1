/*
 * Describes one job's list of pending, failed or completed items for a jobs viewer, deriving a
 * heading and an empty-list message from the job's name and the list kind. Fields marked as
 * observable become generated properties that raise change notifications, and changes to the job
 * or menu type also notify the derived Title text.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using PelroTro.Core.ViewModels;
using PelroTro.Core.Work.Jobs.Registry;
using PelroTro.Core.Work.JobsViewer.Abstraction;
using Humanizer;
using System;
using System.Collections.Generic;

namespace PelroTro.Core.Features.JobsViewer.ViewModels;

public partial class JobViewModel : BaseViewModel
{
    public enum JobListMenuType
    {
        Pending,
        Failed,
        Completed
    }

    /// <summary>
    /// Changing Job also re-notifies Title and EmptyListMessage, since both are computed from its
    /// Name.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(Title))]
    [NotifyPropertyChangedFor(nameof(EmptyListMessage))]
    JobRegistrationInfo job;

    public string? MenuItemId { get; set; }

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(Title))]
    JobListMenuType menuType;

    /// <summary>
    /// With a job named "report" and MenuType Failed, this yields "Failed Reports"; with no job it
    /// is empty.
    /// </summary>
    public string Title =>
        Job == null ? string.Empty :
        MenuType switch
        {
            JobListMenuType.Pending => $"Pending {Job.Name.Pluralize(true).Titleize()}",
            JobListMenuType.Failed => $"Failed {Job.Name.Pluralize(true).Titleize()}",
            JobListMenuType.Completed => $"Completed {Job.Name.Pluralize(true).Titleize()}",
            _ => string.Empty
        };

    [ObservableProperty]
    IEnumerable<JobItemLookupModel>? items;

    public string? EmptyListMessage
    {
        get
        {
            if (Job == null) return string.Empty;
            var listType = string.Empty;
            switch (MenuType)
            {
                case JobListMenuType.Pending:
                    listType = "pending";
                    break;
                case JobListMenuType.Failed:
                    listType = "failed";
                    break;
                case JobListMenuType.Completed:
                    listType = "completed";
                    break;
            }

            // For Completed and a job named "report", this gives "No completed reports to show".
            return $"No {listType} {Job.Name.Pluralize(true).ToLower()} to show";
        }
    }

    /// <summary>
    /// Assigns through the generated properties, so change notifications fire during construction.
    /// </summary>
    public JobViewModel(string? menuItemId, JobRegistrationInfo job, JobListMenuType menuType)
    {
        MenuItemId = menuItemId;
        Job = job;
        MenuType = menuType;
    }
}
