using PelroTro.Core.Features.Home;
using PelroTro.Core.Features.Settings;
using PelroTro.Core.Pages;
using PelroTro.Core.Services.Navigation;

namespace PelroTro.Core.Features.Login;

/// <summary>
/// Signs the user in through the app's login handler, with a password (or a PIN where the handler
/// allows one), and goes home; the server address can be changed here when the handler allows it.
/// </summary>
public partial class LoginPage : BasePage
{
    readonly ILoginHandler LoginHandler;

    public LoginPage(ILoginHandler loginHandler)
    {
        LoginHandler = loginHandler;
        InitializeComponent();
        Title = loginHandler.ApplicationTitle;
        pinLabel.IsVisible = pin.IsVisible = loginHandler.AllowPin;
        resetApi.IsVisible = loginHandler.AllowApiReset;
    }

    async void SignIn_Clicked(object? sender, EventArgs e)
    {
        var result = LoginHandler.AllowPin && !string.IsNullOrEmpty(pin.Text)
            ? await LoginHandler.LoginWithPin(pin.Text)
            : await LoginHandler.LoginWithPassword(userName.Text ?? string.Empty, password.Text ?? string.Empty);
        message.Text = result.Success ? string.Empty : result.Message;
        if (result.Success)
            await RadNavigator.Current.NavigateToAsync<HomePage>();
    }

    async void ResetApi_Clicked(object? sender, EventArgs e)
    {
        var result = await LoginHandler.OnResetApi();
        message.Text = result.Success ? string.Empty : result.Message;
        if (result.Success)
            await RadNavigator.Current.NavigateToAsync<ResetApiPage>();
    }
}
