using CommunityToolkit.Maui.Views;
using PelroTro.Core.Dialogs;
using PelroTro.Core.Dialogs.Models;

namespace PelroTro.Core.Services.Navigation;

/// <summary>
/// Navigates in the app's window: pages come from the container and are pushed onto the window's
/// navigation; dialogs show over the window's page.
/// </summary>
public class RadNavigator(IServiceProvider serviceProvider) : IRadNavigator
{
    /// <summary>
    /// The app's navigator, set by MainPage at start-up.
    /// </summary>
    public static IRadNavigator Current { get; set; } = null!;

    static Page WindowPage => Application.Current!.Windows[0].Page!;

    public async Task NavigateToAsync<TPage>(bool animated = true) where TPage : Page =>
        await WindowPage.Navigation.PushAsync(serviceProvider.GetRequiredService<TPage>(), animated);

    public async Task ShowInfoDialog(string title, string message, bool allowDismiss, string buttonText, RadDialogParameters.PopupSizeIndex popupSize) =>
        await WindowPage.ShowPopupAsync(new RadInfoDialog(new RadDialogParameters { Title = title, AllowDismiss = allowDismiss }, message, buttonText));
}
