using PelroTro.Core.Pages;
using PelroTro.Core.Resources.Styles;

namespace PelroTro.App;

/// <summary>
/// The application: the core colours and styles, and one window whose Shell starts on MainPage.
/// </summary>
public class App : Application
{
    readonly IServiceProvider Services;

    public App(IServiceProvider services)
    {
        Services = services;
        Resources.MergedDictionaries.Add(new PelroTro.Core.Resources.Styles.Colors());
        Resources.MergedDictionaries.Add(new ComponentStyles());
    }

    protected override Window CreateWindow(IActivationState? activationState) =>
        new(new Shell { Items = { new ShellContent { Content = Services.GetRequiredService<MainPage>() } } });
}
