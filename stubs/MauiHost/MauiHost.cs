// STAND-IN: the device platform's part of a MAUI app. On plain net10.0 (Linux) MAUI's
// FileSystem, SecureStorage, Preferences, Connectivity, DeviceInfo, AppInfo, MainThread and the
// dispatcher have no implementation; a device supplies them. This installs small working ones
// through MAUI's own SetCurrent/SetDefault hooks (internal ones by reflection).
using System.Collections.Concurrent;
using System.Reflection;
using System.Text.Json;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;

namespace MauiHost;

public static class DevicePlatform
{
    public static StandInConnectivity Connectivity { get; } = new();
    public static StandInDispatcher Dispatcher { get; } = new();
    static bool installed;

    /// <summary>Installs the stand-ins; the app data folder is created when missing.</summary>
    public static void Install(string appDataDirectory)
    {
        Directory.CreateDirectory(appDataDirectory);
        Hook(typeof(FileSystem), "SetCurrent", new StandInFileSystem(appDataDirectory));
        Hook(typeof(Preferences), "SetDefault", new StandInPreferences(Path.Combine(appDataDirectory, "preferences.json")));
        Hook(typeof(SecureStorage), "SetDefault", new StandInSecureStorage(Path.Combine(appDataDirectory, "securestorage.json")));
        if (installed) return;
        installed = true;
        Hook(typeof(Microsoft.Maui.Networking.Connectivity), "SetCurrent", Connectivity);
        Hook(typeof(DeviceInfo), "SetCurrent", new StandInDeviceInfo());
        Hook(typeof(AppInfo), "SetCurrent", new StandInAppInfo());
        DispatcherProvider.SetCurrent(new StandInDispatcherProvider(Dispatcher));
        typeof(MainThread).GetMethod("SetCustomImplementation", BindingFlags.Static | BindingFlags.NonPublic)!
            .Invoke(null, [(Func<bool>)(() => !Dispatcher.IsDispatchRequired), (Action<Action>)(a => Dispatcher.Dispatch(a))]);
    }

    static void Hook(Type type, string method, object implementation) =>
        type.GetMethod(method, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)!.Invoke(null, [implementation]);
}

class StandInFileSystem(string appData) : IFileSystem
{
    public string CacheDirectory => Directory.CreateDirectory(Path.Combine(appData, "cache")).FullName;
    public string AppDataDirectory => appData;
    public Task<Stream> OpenAppPackageFileAsync(string filename) => Task.FromResult<Stream>(File.OpenRead(Path.Combine(AppContext.BaseDirectory, filename)));
    public Task<bool> AppPackageFileExistsAsync(string filename) => Task.FromResult(File.Exists(Path.Combine(AppContext.BaseDirectory, filename)));
}

/// <summary>
/// Kept in a JSON file in the app data folder, so its values outlive a run as a device's secure
/// store does (a device also encrypts it; this one does not).
/// </summary>
class StandInSecureStorage(string file) : ISecureStorage
{
    readonly StandInPreferences values = new(file);
    public Task<string> GetAsync(string key) => Task.FromResult(values.Get<string>(key, null!, null));
    public Task SetAsync(string key, string value) { values.Set(key, value, null); return Task.CompletedTask; }
    public bool Remove(string key) { var had = values.ContainsKey(key, null); values.Remove(key, null); return had; }
    public void RemoveAll() => values.Clear(null);
}

/// <summary>Settings kept in a JSON file in the app data folder, so they outlive a run as on a device.</summary>
class StandInPreferences(string file) : IPreferences
{
    readonly object gate = new();

    Dictionary<string, string> Load() => File.Exists(file) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file))! : [];
    void Change(Action<Dictionary<string, string>> change)
    {
        lock (gate) { var all = Load(); change(all); File.WriteAllText(file, JsonSerializer.Serialize(all)); }
    }
    static string Key(string key, string? sharedName) => $"{sharedName}/{key}";

    public bool ContainsKey(string key, string? sharedName) { lock (gate) return Load().ContainsKey(Key(key, sharedName)); }
    public void Remove(string key, string? sharedName) => Change(all => all.Remove(Key(key, sharedName)));
    public void Clear(string? sharedName) => Change(all => { foreach (var k in all.Keys.Where(k => k.StartsWith($"{sharedName}/")).ToList()) all.Remove(k); });
    public void Set<T>(string key, T value, string? sharedName) => Change(all => all[Key(key, sharedName)] = JsonSerializer.Serialize(value));
    public T Get<T>(string key, T defaultValue, string? sharedName)
    {
        lock (gate) return Load().TryGetValue(Key(key, sharedName), out var json) ? JsonSerializer.Deserialize<T>(json)! : defaultValue;
    }
}

/// <summary>Reports Internet until a caller sets NetworkAccess otherwise.</summary>
public class StandInConnectivity : IConnectivity
{
    public NetworkAccess NetworkAccess { get; set; } = NetworkAccess.Internet;
    public IEnumerable<ConnectionProfile> ConnectionProfiles => [ConnectionProfile.Ethernet];
    public event EventHandler<ConnectivityChangedEventArgs>? ConnectivityChanged { add { } remove { } }
}

class StandInDeviceInfo : IDeviceInfo
{
    public string Model => "Linux";
    public string Manufacturer => "Linux";
    public string Name => Environment.MachineName;
    public string VersionString => Environment.OSVersion.VersionString;
    public Version Version => Environment.OSVersion.Version;
    public Microsoft.Maui.Devices.DevicePlatform Platform => Microsoft.Maui.Devices.DevicePlatform.Create("Linux");
    public DeviceIdiom Idiom => DeviceIdiom.Desktop;
    public DeviceType DeviceType => DeviceType.Physical;
}

class StandInAppInfo : IAppInfo
{
    static readonly AssemblyName Entry = (Assembly.GetEntryAssembly() ?? typeof(StandInAppInfo).Assembly).GetName();
    public string PackageName => Entry.Name!;
    public string Name => Entry.Name!;
    public string VersionString => Version.ToString();
    public Version Version => Entry.Version ?? new Version(1, 0);
    public string BuildString => Version.Build.ToString();
    public void ShowSettingsUI() { }
    public AppTheme RequestedTheme => AppTheme.Light;
    public AppPackagingModel PackagingModel => AppPackagingModel.Unpackaged;
    public LayoutDirection RequestedLayoutDirection => LayoutDirection.LeftToRight;
}

class StandInDispatcherProvider(IDispatcher dispatcher) : IDispatcherProvider
{
    public IDispatcher GetForCurrentThread() => dispatcher;
}

/// <summary>
/// The UI thread's dispatcher. While a thread runs the loop (Run), work from other threads is
/// queued to it; with no loop running (tests), work runs where it is dispatched.
/// </summary>
public class StandInDispatcher : IDispatcher
{
    readonly BlockingCollection<Action> queue = new();
    Thread? loopThread;

    public bool IsDispatchRequired => loopThread != null && Thread.CurrentThread != loopThread;

    public bool Dispatch(Action action) => Queue(action, always: false);

    /// <summary>Queues the work while the loop runs (from other threads only, unless always), else runs it here.</summary>
    bool Queue(Action action, bool always)
    {
        lock (queue)
            if (always ? loopThread != null : IsDispatchRequired) { queue.Add(action); return true; }
        action();
        return true;
    }

    public bool DispatchDelayed(TimeSpan delay, Action action)
    {
        Task.Delay(delay).ContinueWith(_ => Dispatch(action));
        return true;
    }

    public IDispatcherTimer CreateTimer() => new StandInTimer(this);

    /// <summary>
    /// Runs queued work on this thread, with awaits returning to it, until done() or the timeout;
    /// then runs what is still queued, and work runs where it is dispatched again.
    /// </summary>
    public bool Run(Func<bool> done, TimeSpan timeout)
    {
        var previous = SynchronizationContext.Current;
        loopThread = Thread.CurrentThread;
        SynchronizationContext.SetSynchronizationContext(new LoopContext(this));
        try
        {
            var end = DateTime.UtcNow + timeout;
            while (!done() && DateTime.UtcNow < end)
                if (queue.TryTake(out var action, 50)) action();
            return done();
        }
        finally
        {
            lock (queue) loopThread = null;
            SynchronizationContext.SetSynchronizationContext(previous);
            while (queue.TryTake(out var action)) action();
        }
    }

    class LoopContext(StandInDispatcher dispatcher) : SynchronizationContext
    {
        public override void Post(SendOrPostCallback d, object? state) => dispatcher.Queue(() => d(state), always: true);
    }
}

class StandInTimer(IDispatcher dispatcher) : IDispatcherTimer
{
    Timer? timer;
    public TimeSpan Interval { get; set; }
    public bool IsRepeating { get; set; } = true;
    public bool IsRunning => timer != null;
    public event EventHandler? Tick;

    public void Start() => timer ??= new Timer(_ =>
    {
        if (!IsRepeating) Stop();
        dispatcher.Dispatch(() => Tick?.Invoke(this, EventArgs.Empty));
    }, null, Interval, IsRepeating ? Interval : Timeout.InfiniteTimeSpan);

    public void Stop() { timer?.Dispose(); timer = null; }
}
