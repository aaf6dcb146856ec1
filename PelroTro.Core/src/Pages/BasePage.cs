namespace PelroTro.Core.Pages;

/// <summary>
/// The base of the app's pages.
/// </summary>
public class BasePage : ContentPage
{
}
