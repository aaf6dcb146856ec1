/*
 * Drives the whole program through start-up as a device would. Each start clears MainPage's
 * process-wide flag, builds the app from MauiProgram and creates its window on the dispatcher. The
 * test then waits on the Shell's current page and works each page through its own entries and
 * buttons. One test goes from an empty server setting, through the address page's checks, to
 * sign-in. It then starts again to show that, once an address is saved, start-up goes straight to
 * the sign-in page. The server fixture answers the sign-in call and records what was sent to it.
 */
using System.Reflection;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Hosting;
using PelroTro.App;
using PelroTro.Core.Features.Home;
using PelroTro.Core.Features.Login;
using PelroTro.Core.Features.Settings;
using PelroTro.Core.Pages;
using PelroTro.Core.Persistence.Databases;
using PelroTro.Core.Work.Jobs.Abstraction;

namespace PelroTro.Tests.App;

/// <summary>
/// The program's start as a device runs it: MauiProgram's app opens its window, and MainPage's
/// start-up navigates; the user then acts on the pages through their own controls.
/// </summary>
public class StartTests(StandInServer server) : IClassFixture<StandInServer>
{
    /// <summary>
    /// A start is a new process: MainPage's once-per-process set-up has not run yet. The window is
    /// made on the UI thread, as on a device: what start-up dispatches meanwhile waits for it.
    /// </summary>
    static (MauiApp, Shell) Start()
    {
        // MainPage keeps a private static flag for its once-per-process set-up. Clearing it lets
        // the second start in a test run that set-up again, as a fresh process would.
        typeof(MainPage).GetField("_isAppInitialized", BindingFlags.Static | BindingFlags.NonPublic)!.SetValue(null, false);
        var app = MauiProgram.CreateMauiApp();
        Shell? shell = null;
        // The window is made inside the dispatcher's run so that it is created on the UI thread.
        // ??= makes sure it is created only once even if the condition is checked more than once,
        // and the run ends as soon as the shell is set.
        MauiHost.DevicePlatform.Dispatcher.Run(() => (shell ??= (Shell)((Window)app.Services.GetRequiredService<IApplication>().CreateWindow(null)).Page!) != null, TimeSpan.Zero);
        return (app, shell!);
    }

    static async Task<Page> Shown(Shell shell, Func<Page, bool> done)
    {
        // Polls every 20 ms for up to ten seconds. On time-out it still returns the current page,
        // so the caller's type assertion is what fails.
        for (var end = DateTime.UtcNow.AddSeconds(10); !done(shell.CurrentPage) && DateTime.UtcNow < end;)
            await Task.Delay(20);
        return shell.CurrentPage;
    }

    static List<T> Find<T>(Page page) => page.GetVisualTreeDescendants().OfType<T>().ToList();

    /// <summary>
    /// Single throws unless exactly one button carries the text. IButton.Clicked then raises the
    /// click as a tap on the button would.
    /// </summary>
    static void Click(Page page, string text) => ((IButton)Find<Button>(page).Single(b => b.Text == text)).Clicked();

    /// <summary>
    /// Lists table names from sqlite_master, so the test can check which tables set-up created on
    /// each connection.
    /// </summary>
    static List<string> Tables(SQLite.SQLiteConnection connection) =>
        connection.QueryScalars<string>("SELECT name FROM sqlite_master WHERE type = 'table'");

    [Fact]
    public async Task Start_asks_for_a_server_that_answers_then_signs_in_and_once_it_is_set_goes_straight_to_sign_in()
    {
        // CoreSettings.ApiUrl is process-wide, so the old value is restored in finally for other
        // tests. An empty value makes start-up show the server address page.
        var previous = CoreSettings.ApiUrl;
        CoreSettings.ApiUrl = "";
        try
        {
            var (app, shell) = Start();
            var resetApi = Assert.IsType<ResetApiPage>(await Shown(shell, p => p is not MainPage));

            var db = app.Services.GetRequiredService<DbConnector>();
            // By the time the first page shows, start-up has set up both databases and registered
            // the job manager as IJobManager.Current.
            Assert.Empty(new[] { "FavouriteTile", "JobItem", "InspectEvent", "Q_Assessment", "PI_Facility", "TranslationLanguage" }.Except(Tables(db.Connection)));
            Assert.Contains("DeviceUser", Tables(db.SecureConnection));
            Assert.Same(app.Services.GetRequiredService<IJobManager>(), IJobManager.Current);

            var address = Find<Entry>(resetApi).Single();
            // A blank address is refused on the page itself: the message shows and no navigation
            // happens.
            address.Text = " ";
            Click(resetApi, "Connect");
            Assert.Contains("Enter the server's address, starting with http:// or https://", Find<Label>(resetApi).Select(l => l.Text));
            Assert.Same(resetApi, shell.CurrentPage);

            // An address where nothing answers keeps the page open with an error label and leaves
            // the saved address empty. The connection attempt is asynchronous, so the test waits
            // for the label to appear.
            address.Text = "http://127.0.0.1:1/nothing-here/";
            Click(resetApi, "Connect");
            const string unreachable = "The server at http://127.0.0.1:1/nothing-here/ could not be reached.";
            await Shown(shell, p => Find<Label>(p).Any(l => l.Text == unreachable));
            Assert.Contains(unreachable, Find<Label>(resetApi).Select(l => l.Text));
            Assert.Same(resetApi, shell.CurrentPage);
            Assert.Equal("", CoreSettings.ApiUrl);

            // The fixture's address answers, so it is saved and the sign-in page follows.
            address.Text = server.Address + "platform";
            Click(resetApi, "Connect");
            var login = Assert.IsType<LoginPage>(await Shown(shell, p => p is not ResetApiPage));
            Assert.Equal(server.Address + "platform", CoreSettings.ApiUrl);

            // Primes the fixture to answer the sign-in POST with a token and a person.
            await server.Put("POST", "platform/api/Auth/Login", "{\"token\":\"tok-app\",\"personId\":7,\"fullName\":\"Ann Lee\"}");
            var entries = Find<Entry>(login);
            entries[0].Text = "Ann";
            entries[1].Text = "secret";
            Click(login, "Sign in");
            Assert.IsType<HomePage>(await Shown(shell, p => p is not LoginPage));
            var sent = (await server.Requests()).Single(r => r.Path == "/platform/api/Auth/Login");
            // The username typed with a capital letter reaches the server in lower case.
            Assert.Equal("ann", JsonDocument.Parse(sent.Body).RootElement.GetProperty("username").GetString());

            (_, shell) = Start();
            // A second start, with the address now saved, goes straight to the sign-in page rather
            // than to the address page or home.
            Assert.IsType<LoginPage>(await Shown(shell, p => p is not MainPage));
        }
        finally
        {
            CoreSettings.ApiUrl = previous;
        }
    }
}
