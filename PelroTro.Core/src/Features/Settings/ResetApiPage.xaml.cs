using PelroTro.Core.Features.Home;
using PelroTro.Core.Features.Login;
using PelroTro.Core.Pages;
using PelroTro.Core.Services.Navigation;

namespace PelroTro.Core.Features.Settings;

/// <summary>
/// Asks for the server address. A valid one is checked by the login handler (where one is
/// registered), stored in CoreSettings.ApiUrl, and start-up carries on to sign-in (or home).
/// </summary>
public partial class ResetApiPage : BasePage
{
    readonly IServiceProvider ServiceProvider;

    public ResetApiPage(IServiceProvider serviceProvider)
    {
        ServiceProvider = serviceProvider;
        InitializeComponent();
        url.Text = CoreSettings.ApiUrl;
    }

    async void Connect_Clicked(object? sender, EventArgs e)
    {
        var address = url.Text?.Trim() ?? string.Empty;
        if (!Uri.TryCreate(address, UriKind.Absolute, out var uri) || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
        {
            message.Text = "Enter the server's address, starting with http:// or https://";
            return;
        }

        var loginHandler = ServiceProvider.GetService<ILoginHandler>();
        if (loginHandler is not null)
        {
            var result = await loginHandler.OnConnect(address);
            if (!result.Success)
            {
                message.Text = result.Message;
                return;
            }
        }

        message.Text = string.Empty;
        CoreSettings.ApiUrl = address;
        if (loginHandler is null)
            await RadNavigator.Current.NavigateToAsync<HomePage>();
        else
            await RadNavigator.Current.NavigateToAsync<LoginPage>();
    }
}
