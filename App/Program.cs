using PelroTro.Core.Features.Login;
using PelroTro.Core.Features.Settings;
using PelroTro.Core.Pages;
using PelroTro.Core.Persistence.Databases;

namespace PelroTro.App;

/// <summary>
/// The device platform's part of the start, done here for Linux: installs the device stand-in
/// (stubs/MauiHost) over the app data folder, creates the app and its window as a device does, and
/// runs the UI thread's dispatcher until the start-up has navigated. There is no screen: it prints
/// the page the user would now see and the databases it opened. With an API address given and the
/// server address page shown, it types the address into that page and presses Connect, as a user
/// would; with a user name given and the sign-in page shown, it types the user name and password
/// there and presses Sign in. Options: --data DIR (PELROTRO_DATA, default ./appdata), --api URL
/// (PELROTRO_API), --user NAME (PELROTRO_USER), --password PW (PELROTRO_PASSWORD).
/// </summary>
public static class Program
{
    static readonly TimeSpan Timeout = TimeSpan.FromSeconds(30);

    public static int Main(string[] args)
    {
        string? Option(string name, string variable)
        {
            var i = Array.IndexOf(args, name);
            return i >= 0 && i + 1 < args.Length ? args[i + 1] : Environment.GetEnvironmentVariable(variable);
        }
        var appData = Path.GetFullPath(Option("--data", "PELROTRO_DATA") ?? "appdata");
        var api = Option("--api", "PELROTRO_API");
        var user = Option("--user", "PELROTRO_USER");
        var password = Option("--password", "PELROTRO_PASSWORD") ?? "";

        MauiHost.DevicePlatform.Install(appData);
        var mauiApp = MauiProgram.CreateMauiApp();
        var dispatcher = MauiHost.DevicePlatform.Dispatcher;
        // The window is made on the UI thread, as on a device: what start-up dispatches meanwhile waits for it.
        Shell? shell = null;
        dispatcher.Run(() => (shell ??= (Shell)((Window)mauiApp.Services.GetRequiredService<IApplication>().CreateWindow(null)).Page!) != null, TimeSpan.Zero);
        Page Shown() => shell!.Navigation.ModalStack.LastOrDefault() ?? shell.CurrentPage;
        List<string> Texts(Page page) => page.GetVisualTreeDescendants().OfType<Label>().Where(l => l.IsVisible && !string.IsNullOrEmpty(l.Text)).Select(l => l.Text).ToList();

        // Types the values into the page's fields, in order, and presses the button; then waits until
        // the page moves on, or shows why it refused.
        void Submit(Page page, string button, params string[] values)
        {
            var texts = Texts(page);
            foreach (var (entry, value) in page.GetVisualTreeDescendants().OfType<Entry>().Zip(values))
                entry.Text = value;
            ((IButton)page.GetVisualTreeDescendants().OfType<Button>().Single(b => b.Text == button)).Clicked();
            dispatcher.Run(() => Shown() != page || !Texts(page).SequenceEqual(texts), Timeout);
        }

        var navigated = dispatcher.Run(() => Shown() is not MainPage, Timeout);
        if (navigated && api != null && Shown() is ResetApiPage resetApi)
            Submit(resetApi, "Connect", api);
        if (navigated && user != null && Shown() is LoginPage login)
            Submit(login, "Sign in", user, password);

        var db = mauiApp.Services.GetRequiredService<DbConnector>();
        foreach (var connection in new[] { db.Connection, db.SecureConnection })
        {
            var tables = connection.QueryScalars<string>("SELECT name FROM sqlite_master WHERE type = 'table' ORDER BY name");
            Console.WriteLine($"Database {connection.DatabasePath}: {tables.Count} tables ({string.Join(", ", tables)})");
        }
        var shown = Shown();
        Console.WriteLine($"Page: {shown.GetType().Name} \"{shown.Title}\"");
        foreach (var text in Texts(shown))
            Console.WriteLine("  " + text);
        if (!navigated) Console.WriteLine($"The start did not navigate within {Timeout.TotalSeconds} s.");
        return navigated ? 0 : 1;
    }
}
