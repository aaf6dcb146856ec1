using PelroTro.Core.Dialogs.Models;

namespace PelroTro.Core.Services.Navigation;

/// <summary>
/// Moves between the app's pages and shows its dialogs.
/// </summary>
public interface IRadNavigator
{
    /// <summary>
    /// Shows the page of that type, as the container makes it.
    /// </summary>
    Task NavigateToAsync<TPage>(bool animated = true) where TPage : Page;

    /// <summary>
    /// Shows a message in a dialog with one button, and returns once the dialog is closed.
    /// </summary>
    Task ShowInfoDialog(string title, string message, bool allowDismiss, string buttonText, RadDialogParameters.PopupSizeIndex popupSize);
}
