/*
 * Holds per-device-size values and exposes whichever applies as Value, falling back to
 * DefaultValue when the phone or tablet value is null. Each instance registers with the weak
 * messenger and raises a Value change on every ViewModeChangedMessage, so bindings re-read it.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using PelroTro.Core.Common;
using PelroTro.Core.Layouts;
using Microsoft.Extensions.DependencyInjection;

namespace PelroTro.Core.Layouts;

public partial class ViewModeSource : ObservableObject
{
    [ObservableProperty]
    object _defaultValue;

    [ObservableProperty]
    object _phoneValue;

    [ObservableProperty]
    object _tabletValue;

    public object Value
    {
        get
        {
            if (IsPhone())
                return PhoneValue ?? DefaultValue;
            return TabletValue ?? DefaultValue;
        }
    }

    public ViewModeSource()
    {
        WeakReferenceMessenger.Default.Register<ViewModeSource, ViewModeExtension.ViewModeChangedMessage>(this, ViewModeChanged);
    }

    public static bool IsPhone()
    {
        var win = Application.Current?.Windows.FirstOrDefault();
        if(win is null)
        {
            return Utils.IsPhone();
        }

        if (win.Width > 0)
        {
            // Example: a window 700 wide counts as a phone even on a tablet; a width of 0 means
            // not yet measured, so Utils.IsPhone alone decides.
            return win.Width < 760 || Utils.IsPhone();
        }
        return Utils.IsPhone();
    }

    void ViewModeChanged(ViewModeSource r, ViewModeExtension.ViewModeChangedMessage m)
    {
        try
        {
            OnPropertyChanged(nameof(ViewModeSource.Value));
        }
        catch
        {
        }
    }
}
