namespace PelroTro.Core.Views;

/// <summary>
/// The base of the app's content views.
/// </summary>
public class BaseContentView : ContentView
{
}
