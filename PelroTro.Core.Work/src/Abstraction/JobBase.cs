/*
 * Base class for jobs that produce a TResult. Subclasses implement ExecuteAsync, and by default a
 * job counts as runnable only while the device has Internet access. ProcessItems and
 * ProcessItemsInTransaction pass the job's items to the current JobManager, which runs the
 * callback for each item and stores each outcome.
 */
using PelroTro.Core.Work.Jobs.Database;
using PelroTro.Core.Work.Jobs.Management;
using Microsoft.Maui.Networking;
using System;
using System.Threading.Tasks;

namespace PelroTro.Core.Work.Jobs.Abstraction;

public abstract class JobBase<TResult> : IJob<TResult> where TResult : class
{
	public IJobManager Manager
		=> IJobManager.Current ?? throw new InvalidOperationException("Job Manager has not been initialized.");
	
	/// <summary>
	/// NetworkAccess values are compared by their order in the enum, so only Internet or a higher
	/// value passes.
	/// </summary>
	protected bool IsConnected => Connectivity.Current.NetworkAccess >= NetworkAccess.Internet;

	public abstract Task<TResult?> ExecuteAsync(JobInfo state);

	public virtual Task<bool> IsRunnable()
	{
		return Task.FromResult(IsConnected);
	}

	public virtual string GetNotRunnablePrompt()
	{
		return "This action can't be performed at the moment";
	}

	/// <summary>
	/// Throws while JobManager.Current is unset, so a job must run after the manager is assigned.
	/// </summary>
	protected async Task ProcessItems(JobInfo state, Func<JobItem, Task> func)
	{
		if (JobManager.Current == null)
			throw new InvalidOperationException("Job Manager has not been initialized.");

		await JobManager.Current.ProcessJobItems(state, func, false);
	}

	protected async Task ProcessItemsInTransaction(JobInfo state, Func<JobItem, Task> func)
	{
		if (JobManager.Current == null)
			throw new InvalidOperationException("Job Manager has not been initialized.");

		await JobManager.Current.ProcessJobItems(state, func, true);
	}
}
