using PelroTro.Core.Pages;

namespace PelroTro.Core.Features.Home;

/// <summary>
/// The page after sign-in.
/// </summary>
public partial class HomePage : BasePage
{
    public HomePage()
    {
        InitializeComponent();
    }
}
