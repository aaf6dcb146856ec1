namespace PelroTro.Core.Work.Jobs.Abstraction;

/// <summary>
/// A registered job; the registry keeps one instance and asks it whether it can run now.
/// </summary>
public interface IJob
{
	Task<bool> IsRunnable();
}

/// <summary>
/// A job whose ExecuteAsync yields a result; JobManager finds TResult through this interface.
/// </summary>
public interface IJob<TResult> : IJob where TResult : class
{
	Task<TResult?> ExecuteAsync(JobInfo state);
}
