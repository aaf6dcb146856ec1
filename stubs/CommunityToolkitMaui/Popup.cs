// STAND-IN for CommunityToolkit.Maui's Popup (the package is not served here), with only what
// RadDialog and its XAML use. A popup is shown the plainest way MAUI allows: as the content of a
// modal page over a backdrop; a tap on the backdrop dismisses it when allowed, and ShowPopupAsync
// returns the result handed to Close.
using CommunityToolkit.Maui.Core;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui.Views")]

namespace CommunityToolkit.Maui.Views;

public class Popup : ContentView
{
    public static readonly BindableProperty CanBeDismissedByTappingOutsideOfPopupProperty =
        BindableProperty.Create(nameof(CanBeDismissedByTappingOutsideOfPopup), typeof(bool), typeof(Popup), true);

    public bool CanBeDismissedByTappingOutsideOfPopup
    {
        get => (bool)GetValue(CanBeDismissedByTappingOutsideOfPopupProperty);
        set => SetValue(CanBeDismissedByTappingOutsideOfPopupProperty, value);
    }

    public event EventHandler<PopupOpenedEventArgs>? Opened;

    INavigation? navigation;
    TaskCompletionSource<object?> closed = new();

    internal async Task<object?> ShowAsync(INavigation navigation)
    {
        var backdrop = new Grid { BackgroundColor = Color.FromRgba(0, 0, 0, 0.4) };
        var tap = new TapGestureRecognizer();
        tap.Tapped += async (_, _) =>
        {
            if (CanBeDismissedByTappingOutsideOfPopup)
                await OnDismissedByTappingOutsideOfPopup();
        };
        backdrop.GestureRecognizers.Add(tap);
        HorizontalOptions = VerticalOptions = LayoutOptions.Center;

        this.navigation = navigation;
        closed = new();
        await navigation.PushModalAsync(new ContentPage { BackgroundColor = Colors.Transparent, Content = new Grid { backdrop, this } }, false);
        Opened?.Invoke(this, new PopupOpenedEventArgs());
        return await closed.Task;
    }

    public void Close(object? result = null) => _ = OnClosed(result, false);

    /// <summary>Takes the popup's page off the screen and hands the result to the caller waiting on it.</summary>
    protected virtual async Task OnClosed(object? result, bool wasDismissedByTappingOutsideOfPopup, CancellationToken token = default)
    {
        if (navigation is not INavigation shown)
            return;
        navigation = null;
        await shown.PopModalAsync(false);
        closed.TrySetResult(result);
    }

    protected virtual Task OnDismissedByTappingOutsideOfPopup(CancellationToken token = default) => OnClosed(null, true, token);
}

public static class PopupExtensions
{
    /// <summary>Shows the popup over the page and waits until it closes; returns the result it closed with.</summary>
    public static Task<object?> ShowPopupAsync(this Page page, Popup popup) => popup.ShowAsync(page.Navigation);
}
