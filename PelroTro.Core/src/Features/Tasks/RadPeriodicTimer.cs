/*
 * Runs a caller-supplied async or synchronous callback on the thread pool at a fixed interval
 * until stopped or disposed. Each Start replaces the current PeriodicTimer. Stop disposes it,
 * which makes the pending WaitForNextTickAsync return false and ends that background loop.
 * Exceptions from a callback go to debug output, and the loop keeps ticking.
 */
namespace PelroTro.Core.Features.Tasks;

public class RadPeriodicTimer : IDisposable
{
    PeriodicTimer _timer;
    public void Start(TimeSpan interval, Func<Task> task)
    {
        if(_timer is not null)
        {
            Stop();
        }
        _timer = new PeriodicTimer(interval);
        // Copied to a local so the loop keeps waiting on its own timer; a later Start or Stop ends
        // this loop only by disposing it.
        var timer = _timer;
        Task.Run(async () =>
        {
            while (await timer.WaitForNextTickAsync())
            {
                try
                {
                    await task.Invoke();
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine(ex);
                }
            }
        });
    }

    public void Start(TimeSpan interval, Action callback)
    {
        if (_timer is not null)
        {
            Stop();
        }
        _timer = new PeriodicTimer(interval);
        var timer = _timer;
        Task.Run(async () =>
        {
            while (await timer.WaitForNextTickAsync())
            {
                try
                {
                    callback.Invoke();
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine(ex);
                }
            }
        });
    }

    public void Stop()
    {
        if (_timer is not null)
        {
            _timer.Dispose();
            _timer = null;
        }
    }

    #region IDisposable

    private bool disposedValue;
    protected virtual void Dispose(bool disposing)
    {
        if (!disposedValue)
        {
            if (disposing)
            {
                Stop();
            }

            // Set on both paths, so repeated Dispose calls do nothing.
            disposedValue = true;
        }
    }
    ~RadPeriodicTimer()
    {
        // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
        Dispose(disposing: false);
    }
    public void Dispose()
    {
        // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
        Dispose(disposing: true);
        GC.SuppressFinalize(this);
    }
    #endregion
}
