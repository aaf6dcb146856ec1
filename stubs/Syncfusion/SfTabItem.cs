// STAND-IN for Syncfusion.Maui's SfTabItem (a licensed package, not served here): a tab header
// holding the properties ComponentStyles' RadTabItemStyle sets. Nothing in the project builds a tab
// view, so nothing draws one.
namespace Syncfusion.Maui.TabView;

public class SfTabItem : ContentView
{
    public static readonly BindableProperty ImageTextSpacingProperty = BindableProperty.Create(nameof(ImageTextSpacing), typeof(double), typeof(SfTabItem), 0d);
    public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(nameof(FontSize), typeof(double), typeof(SfTabItem), 14d);
    public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(SfTabItem), null);

    public double ImageTextSpacing
    {
        get => (double)GetValue(ImageTextSpacingProperty);
        set => SetValue(ImageTextSpacingProperty, value);
    }

    public double FontSize
    {
        get => (double)GetValue(FontSizeProperty);
        set => SetValue(FontSizeProperty, value);
    }

    public Color TextColor
    {
        get => (Color)GetValue(TextColorProperty);
        set => SetValue(TextColorProperty, value);
    }
}
