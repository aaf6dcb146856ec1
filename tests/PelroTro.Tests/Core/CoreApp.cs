using System.Reflection;
using Microsoft.Maui.Controls;
using PelroTro.Core.Resources.Styles;

namespace PelroTro.Tests.Core;

/// <summary>
/// The Application 003's views need: its resources merge Colors and ComponentStyles, as the App
/// does, and its one window holds a Shell, as the app's navigation does.
/// </summary>
class CoreApp : Application
{
    static CoreApp? instance;

    /// <summary>Makes this the current Application and returns the window's Shell, back at its first page.</summary>
    public static Shell Use()
    {
        if (instance is null)
        {
            instance = new CoreApp();
            instance.Resources.MergedDictionaries.Add(new PelroTro.Core.Resources.Styles.Colors());
            instance.Resources.MergedDictionaries.Add(new ComponentStyles());
            ((Microsoft.Maui.IApplication)instance).CreateWindow(null);
        }
        Current = instance;
        var shell = (Shell)instance.Windows[0].Page!;
        while (shell.Navigation.ModalStack.Count > 0) shell.Navigation.PopModalAsync(false).Wait();
        shell.Navigation.PopToRootAsync(false).Wait();
        return shell;
    }

    protected override Window CreateWindow(Microsoft.Maui.IActivationState? activationState) =>
        new(new Shell { Items = { new ShellContent { Content = new ContentPage() } } });

    /// <summary>The views of that type on the page or view, in visual tree order.</summary>
    public static List<T> Find<T>(IVisualTreeElement root) => root.GetVisualTreeDescendants().OfType<T>().ToList();

    /// <summary>Whether the view and every view around it are visible.</summary>
    public static bool Shown(Element? element) => element is null || ((element as VisualElement)?.IsVisible ?? true) && Shown(element.Parent);

    /// <summary>A user's tap on a view with a tap gesture.</summary>
    public static void Tap(View view)
    {
        var tap = view.GestureRecognizers.OfType<TapGestureRecognizer>().Single();
        typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(tap, [view, null]);
    }

    public static void Click(Button button) => ((Microsoft.Maui.IButton)button).Clicked();
}
