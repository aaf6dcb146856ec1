using PelroTro.Core.Features.JobsViewer;
using PelroTro.Core.Pages;
using PelroTro.Core.Services.Navigation;

namespace PelroTro.Core.Features.Home;

/// <summary>
/// The page after sign-in; it leads to the jobs viewer.
/// </summary>
public partial class HomePage : BasePage
{
    public HomePage()
    {
        InitializeComponent();
    }

    async void Jobs_Clicked(object? sender, EventArgs e) => await RadNavigator.Current.NavigateToAsync<JobsViewerPage>();
}
