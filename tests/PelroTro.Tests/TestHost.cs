using System.Runtime.CompilerServices;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace PelroTro.Tests;

/// <summary>
/// Installs the device stand-in once, before any project code runs, over a fresh app data folder,
/// and the program's SQLite.
/// </summary>
static class TestHost
{
    public static readonly string AppData = Path.Combine(Path.GetTempPath(), "pelrotro-tests-" + Guid.NewGuid().ToString("N"));

    [ModuleInitializer]
    internal static void Install()
    {
        MauiHost.DevicePlatform.Install(AppData);
        PelroTro.App.MauiProgram.UseSqliteWithCiphers();
    }
}
