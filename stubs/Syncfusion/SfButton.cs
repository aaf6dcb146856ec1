// STAND-IN for Syncfusion.Maui's SfButton (a licensed package, not served here), with the
// properties of its own that ComponentStyles sets (Background and TextColor come from Button):
// the corner radius and stroke thickness draw as the button's corner radius and border width.
using Syncfusion.Maui.Core;

namespace Syncfusion.Maui.Buttons;

public class SfButton : ButtonBase
{
    public static new readonly BindableProperty CornerRadiusProperty = BindableProperty.Create(nameof(CornerRadius), typeof(CornerRadius), typeof(SfButton), default(CornerRadius),
        propertyChanged: (bindable, _, newValue) => ((Button)bindable).CornerRadius = (int)((CornerRadius)newValue).TopLeft);

    public new CornerRadius CornerRadius
    {
        get => (CornerRadius)GetValue(CornerRadiusProperty);
        set => SetValue(CornerRadiusProperty, value);
    }

    public static readonly BindableProperty StrokeThicknessProperty = BindableProperty.Create(nameof(StrokeThickness), typeof(double), typeof(SfButton), 0d,
        propertyChanged: (bindable, _, newValue) => ((Button)bindable).BorderWidth = (double)newValue);

    public double StrokeThickness
    {
        get => (double)GetValue(StrokeThicknessProperty);
        set => SetValue(StrokeThicknessProperty, value);
    }
}
