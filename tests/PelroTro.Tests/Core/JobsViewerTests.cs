/*
 * Runs the jobs viewer page against a real job manager. A private app is built with persistence
 * and one job type, and three items are scheduled so that one completes, one fails and one stays
 * pending. The page is then pushed onto CoreApp's shell. The test switches lists through the
 * page's menu buttons, reads the shown fields, and uses the page's process and resolve buttons. It
 * awaits each command's task before reading the lists again.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Hosting;
using PelroTro.Core.Components;
using PelroTro.Core.Components.Cards;
using PelroTro.Core.Features.JobsViewer;
using PelroTro.Core.Features.JobsViewer.ViewModels;
using PelroTro.Core.Persistence;
using PelroTro.Core.Persistence.Databases;
using PelroTro.Core.Work;
using PelroTro.Core.Work.Jobs.Abstraction;
using PelroTro.Core.Work.Jobs.Database;
using PelroTro.Core.Work.Jobs.Registry;
using PelroTro.Tests.Jobs;

namespace PelroTro.Tests.Core;

/// <summary>A job of the app's kind: sends each item; "fail…" items cannot be sent.</summary>
[Job("core-viewer", "viewer job")]
public class ViewerJob : JobBase<List<string>>
{
    public override async Task<List<string>?> ExecuteAsync(JobInfo state)
    {
        // Items whose identifier starts with fail throw, and that item is recorded as failed with
        // the exception's message; every other item succeeds.
        await ProcessItems(state, item => item.Identifier.StartsWith("fail") ? throw new InvalidOperationException("Could not send " + item.Identifier) : Task.CompletedTask);
        // A non-null result, even an empty one, counts as a successful run.
        return [];
    }
}

public class JobsViewerTests
{
    [Fact]
    public async Task JobsViewer_lists_a_jobs_items_processes_and_resolves_them()
    {
        var shell = CoreApp.Use();
        var builder = MauiApp.CreateBuilder();
        // TestMigrator adds no migrations to the set-up.
        builder.AddPersistence(typeof(MobileDbContext), typeof(TestMigrator));
        builder.AddJobs(new JobsOptions { Jobs = [typeof(ViewerJob)] });
        builder.Services.AddTransient<JobsViewerViewModel>().AddTransient<JobsViewerPage>();
        var app = builder.Build();
        var db = app.Services.GetRequiredService<DbConnector>();
        await db.SetupDatabases();
        // Registers the job types from the options so the manager can run ViewerJob.
        JobRegistry.Setup(app.Services);
        var manager = app.Services.GetRequiredService<IJobManager>();
        await manager.ScheduleJob<ViewerJob>(new JobRequest("sent-1"));
        await manager.ScheduleJob<ViewerJob>(new JobRequest("fail-1"));
        // RunImmediately false leaves queued-1 pending, while the other two run at once, one
        // completing and one failing.
        await manager.ScheduleJob<ViewerJob>(new JobRequest("queued-1") { RunImmediately = false });

        var page = app.Services.GetRequiredService<JobsViewerPage>();
        var viewModel = (JobsViewerViewModel)page.BindingContext;
        await shell.Navigation.PushAsync(page, false);
        // Pushing the page has started InitCommand by this point; awaiting its task lets the lists
        // load before they are read.
        await viewModel.InitCommand.ExecutionTask!;
        List<RadButton> Buttons() => CoreApp.Find<RadButton>(page).Where(CoreApp.Shown).ToList();
        // Clicks a menu button and reads the one list then shown: each non-empty field as Label:
        // Value, plus the empty-list message if it is visible.
        List<string> Shown(string menu)
        {
            CoreApp.Click(Buttons().Single(b => b.Text == menu));
            var list = CoreApp.Find<RadListView>(page).Single(CoreApp.Shown);
            return CoreApp.Find<RadListFieldView>(list).Where(f => f.Value != "").Select(f => $"{f.Label}: {f.Value}")
                .Concat(CoreApp.Find<Label>(list).Where(l => CoreApp.Shown(l) && l.Text == list.EmptyListMessage).Select(l => l.Text)).ToList();
        }

        Assert.Equal(["Identifier: queued-1"], Shown("Pending Viewer Jobs"));
        Assert.Contains("Message: Could not send fail-1", Shown("Failed Viewer Jobs"));
        Assert.Contains("Identifier: sent-1", Shown("Completed Viewer Jobs"));

        Shown("Pending Viewer Jobs");
        // Process Jobs runs the pending item, which moves queued-1 to the completed list.
        CoreApp.Click(Buttons().Single(b => b.Text == "Process Jobs"));
        await viewModel.ProcessJobsCommand.ExecutionTask!;
        Assert.Equal(["No pending viewer jobs to show"], Shown("Pending Viewer Jobs"));
        Assert.Contains("Identifier: queued-1", Shown("Completed Viewer Jobs"));

        Shown("Failed Viewer Jobs");
        CoreApp.Click(Buttons().Single(b => b.Text == "Resolve All"));
        await viewModel.ResolveAllCommand.ExecutionTask!;
        Assert.Equal(["No failed viewer jobs to show"], Shown("Failed Viewer Jobs"));
        // Resolve All empties the failed list but keeps the row, marking it with a DeletedDate.
        Assert.NotNull((await db.TableAsync<JobItem>().Where(j => j.Identifier == "fail-1").FirstAsync()).DeletedDate);
    }
}
