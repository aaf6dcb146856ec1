/*
 * Stores the options in JobsOptions.Current, where JobRegistry.Setup later reads the job list, and
 * registers one shared JobManager singleton.
 */
using PelroTro.Core.Work.Jobs.Abstraction;
using PelroTro.Core.Work.Jobs.Management;
using Microsoft.Extensions.DependencyInjection;

namespace PelroTro.Core.Work;

public static class MauiAppBuilderExtensions
{

    public static void AddJobs(this MauiAppBuilder builder, JobsOptions options)
    {
        JobsOptions.Current = options;
        builder.Services.AddSingleton<JobManager>();
        // Resolves the concrete singleton, so both service types share one JobManager instance.
        builder.Services.AddSingleton<IJobManager>(sp => sp.GetRequiredService<JobManager>());
    }
}
