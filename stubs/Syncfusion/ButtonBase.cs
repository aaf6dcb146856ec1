// STAND-IN for Syncfusion.Maui's ButtonBase (a licensed package, not served here): a MAUI Button
// with the one property of its own that ComponentStyles sets (FontSize comes from Button). The
// stroke brush draws as the button's border colour.
namespace Syncfusion.Maui.Core;

public class ButtonBase : Button
{
    public static readonly BindableProperty StrokeProperty = BindableProperty.Create(nameof(Stroke), typeof(Brush), typeof(ButtonBase), null,
        propertyChanged: (bindable, _, newValue) => ((Button)bindable).BorderColor = (newValue as SolidColorBrush)?.Color);

    public Brush Stroke
    {
        get => (Brush)GetValue(StrokeProperty);
        set => SetValue(StrokeProperty, value);
    }
}
