#if WINDOWS
using PelroTro.Core.Work.Jobs.Management;

namespace PelroTro.Core.Work.Jobs.Registry;

public class BackgroundTaskHandler : Windows.ApplicationModel.Background.IBackgroundTask
{
    public void Run(Windows.ApplicationModel.Background.IBackgroundTaskInstance taskInstance)
    {
        var deferral = taskInstance.GetDeferral();

        //Ensure Cancellation is kept a few seconds less than the actual timeout.
        var cancellationTokenSource = new CancellationTokenSource(TimeSpan.FromSeconds(26));

        if (JobManager.Current == null)
        {
            // This throws before the deferral is completed, so the task ends as a failure.
            throw new InvalidOperationException("Job Manager has not been initialized.");
        }

        Task.Run(async () =>
        {
            try
            {
                // An empty string is passed where a job is chosen, and its meaning rests on the
                // InvokeJobsAsync implementation.
                var result = await JobManager.Current.InvokeJobsAsync(string.Empty, cancellationTokenSource.Token);

                var status = result.Success ? "Success" : "Failure";

                Console.WriteLine("Background task completed with result: " + status + result.Message);
            }
            finally
            {
                // Completing in finally releases the task even if a job throws, otherwise the
                // system keeps it alive until it times out.
                deferral.Complete();
            }
        });
    }
}
#endif
