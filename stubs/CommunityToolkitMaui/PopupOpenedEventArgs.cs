// STAND-IN for CommunityToolkit.Maui's PopupOpenedEventArgs (the package is not served here):
// the arguments of Popup.Opened.
namespace CommunityToolkit.Maui.Core;

public class PopupOpenedEventArgs : EventArgs
{
}
