/*
 * Opens the error page, the password dialog, the info dialog and the app-info dialog inside
 * CoreApp's shell, and works them as a user would: typing, clicking buttons and tapping the ✕
 * close label. Popups shown with ShowPopupAsync return a task that completes with the dialog's
 * response once the dialog closes. Each test therefore acts first and awaits that task afterwards.
 * The info dialog goes through RadNavigator and is found on the shell's modal stack.
 */
using CommunityToolkit.Maui.Views;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.Maui.Controls;
using PelroTro.Core.Components;
using PelroTro.Core.Dialogs.Models;
using PelroTro.Core.Features.AppInfo;
using PelroTro.Core.Features.AppInfo.Dialogs;
using PelroTro.Core.Features.AppInfo.Models;
using PelroTro.Core.Features.Settings.Dialogs;
using PelroTro.Core.Features.Settings.Dialogs.Models;
using PelroTro.Core.Dialogs;
using PelroTro.Core.Pages;
using PelroTro.Core.Services.Navigation;
using Microsoft.Extensions.DependencyInjection;

namespace PelroTro.Tests.Core;

public class PagesAndDialogsTests
{
    /// <summary>
    /// The exception is actually thrown and caught so that it carries a stack trace; an exception
    /// that is only constructed has none.
    /// </summary>
    static Exception Thrown()
    {
        try { throw new InvalidOperationException("The sync failed"); }
        catch (Exception e) { return e; }
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void ErrorPage_shows_title_message_and_stack_trace_from_its_query(bool debug)
    {
        CoreApp.Use();
        // EnableDebugInfo is static and decides whether the stack trace area is visible; the
        // area's text is set in both cases.
        ErrorPage.EnableDebugInfo = debug;
        var page = new ErrorPage(NullLogger<ErrorPage>.Instance);
        var exception = Thrown();

        // The page takes its title and exception from Shell-style query attributes rather than
        // from its constructor.
        page.ApplyQueryAttributes(new Dictionary<string, object> { ["Title"] = "Sync", ["Exception"] = exception });

        var texts = CoreApp.Find<Label>(page).Select(l => l.Text).ToList();
        Assert.Contains("Sync", texts);
        Assert.Contains("The sync failed", texts);
        var stackTrace = Assert.Single(CoreApp.Find<RadInputTextArea>(page));
        Assert.Equal((exception.StackTrace, debug), (stackTrace.Text, stackTrace.IsVisible));
    }

    /// <summary>
    /// Each dialog's close control is a label showing ✕ with a tap gesture, not a button.
    /// </summary>
    static Label Close(Element dialog) => CoreApp.Find<Label>((IVisualTreeElement)dialog).Single(l => l.Text == "✕");

    [Fact]
    public async Task Password_dialog_returns_the_typed_password_or_cancelled()
    {
        var shell = CoreApp.Use();
        var dialog = new RadPasswordDialog(new RadPasswordDialogParameters { Title = "Confirm" });
        var shown = shell.ShowPopupAsync(dialog);
        CoreApp.Find<RadInputText>(dialog).Single().Text = "secret";
        // Confirm returns the typed password together with OK.
        CoreApp.Click(CoreApp.Find<RadButton>(dialog).Single(b => b.Text == "Confirm"));
        var confirmed = Assert.IsType<RadPasswordDialogResponse>(await shown);
        Assert.Equal(("secret", DialogActionResultIndex.OK), (confirmed.Password, confirmed.DialogActionResult));

        dialog = new RadPasswordDialog(new RadPasswordDialogParameters { Title = "Confirm" });
        shown = shell.ShowPopupAsync(dialog);
        // Closing with ✕ instead returns Cancelled and leaves no modal page behind.
        CoreApp.Tap(Close(dialog));
        Assert.Equal(DialogActionResultIndex.Cancelled, Assert.IsType<RadPasswordDialogResponse>(await shown).DialogActionResult);
        Assert.Empty(shell.Navigation.ModalStack);
    }

    [Fact]
    public async Task Info_dialog_shows_its_message_until_its_button_is_pressed()
    {
        var shell = CoreApp.Use();
        // An empty service provider is enough for the info dialog.
        var navigator = new RadNavigator(new ServiceCollection().BuildServiceProvider());
        var shown = navigator.ShowInfoDialog("Failed to initialize", "No database", false, "Close", RadDialogParameters.PopupSizeIndex.Medium);

        // The dialog lives on a modal ContentPage pushed onto the shell.
        var dialog = Assert.IsAssignableFrom<RadDialog>(((ContentPage)shell.Navigation.ModalStack.Single()).Content.GetVisualTreeDescendants().OfType<RadDialog>().Single());
        var texts = CoreApp.Find<Label>(dialog).Where(l => l.IsVisible).Select(l => l.Text).ToList();
        Assert.Equal(["Failed to initialize", "No database"], texts);
        Assert.False(dialog.CanBeDismissedByTappingOutsideOfPopup);
        // Until Close is clicked, the returned task stays incomplete and tapping outside does not
        // dismiss the dialog.
        Assert.False(shown.IsCompleted);
        CoreApp.Click(CoreApp.Find<RadButton>(dialog).Single(b => b.Text == "Close"));
        await shown;
        Assert.Empty(shell.Navigation.ModalStack);
    }

    [Fact]
    public async Task AppInfoDialog_shows_the_apps_fields_and_closes_with_no_response()
    {
        var shell = CoreApp.Use();
        var info = new RadAppInfo { ApplicationName = "PelroTro", Version = "1.2", Fields = [new RadAppInfoField { Label = "Device", Value = "Linux" }] };
        var dialog = new AppInfoDialog(new AppInfoDialogParameters { Title = "About", AppInfo = info });
        var shown = shell.ShowPopupAsync(dialog);

        // Application Name and Version come from the info's own properties; the extra Fields
        // follow as further label and value pairs.
        var fields = CoreApp.Find<RadField>(dialog).Select(f => $"{f.Label}={f.Value}").ToList();
        Assert.Contains("Application Name=PelroTro", fields);
        Assert.Contains("Version=1.2", fields);
        Assert.Contains("Device=Linux", fields);
        Assert.Contains("About", CoreApp.Find<Label>(dialog).Select(l => l.Text));
        CoreApp.Tap(Close(dialog));
        // Closing this dialog with ✕ gives NoResponse, not the Cancelled that the password dialog
        // gives.
        Assert.Equal(DialogActionResultIndex.NoResponse, Assert.IsType<RadDialogResponse>(await shown).DialogActionResult);
    }
}
