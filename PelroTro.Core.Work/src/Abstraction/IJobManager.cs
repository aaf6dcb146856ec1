using PelroTro.Core.Work.Jobs.Database;
using PelroTro.Core.Work.Jobs.Management;
using PelroTro.Interfaces.Models;
using System.Threading.Tasks;

namespace PelroTro.Core.Work.Jobs.Abstraction;

/// <summary>
/// JobManager reports failures from ScheduleJob and RequestToProcessJobs through result objects
/// rather than by throwing.
/// </summary>
public interface IJobManager
{
	/// <summary>
	/// Read from JobManager.Current on every access, so it is valid once JobRegistry.Setup has run.
	/// </summary>
	private static IJobManager? _current => JobManager.Current;
	public static IJobManager Current 
		=> _current ?? throw new NullReferenceException("Job Manager has not been set up"); 

	/// <summary>
	/// Schedules a job to run in the background.
	/// </summary>
	/// <typeparam name="TJob">The job to run. Must implement IJob</typeparam>
	/// <param name="request">Some job parameters</param>
	/// <returns></returns>
	Task<JobResult> ScheduleJob<TJob>(JobRequest request) where TJob : IJob;

	/// <summary>
	/// Schedules a job to run in the background.
	/// </summary>
	/// <typeparam name="TJob"></typeparam>
	/// <typeparam name="TResult"></typeparam>
	/// <param name="request"></param>
	/// <returns></returns>
	Task<ProcessJobResult<TResult>> ScheduleJob<TJob, TResult>(JobRequest request) where TJob : IJob where TResult : class;

	/// <summary>
	/// Request to process the jobs in the queue.
	/// </summary>
	/// <typeparam name="TJob"></typeparam>
	/// <returns></returns>
	Task<RadResult> RequestToProcessJobs<TJob>() where TJob : IJob;

	/// <summary>
	/// Request to process the jobs in the queue.
	/// </summary>
	/// <param name="id"></param>
	/// <returns></returns>
	Task<RadResult> RequestToProcessJobs(string id);

	/// <summary>
	/// Gets the number of pending jobs in the queue.
	/// </summary>
	/// <returns></returns>
	Task<int> GetPendingCountAsync();

	/// <summary>
	/// Checks if the work manager needs to be started and starts it if necessary.
	/// We have this to avoid starting the background work manager on every app launch.
	/// </summary>
	/// <returns></returns>
	Task CheckAndStartBackgroundService();
}
