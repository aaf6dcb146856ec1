/*
 * Shows a caption over a value as two stacked RadLabels, each bound to this field's own Label or
 * Value property, so setting either property updates the text.
 */
namespace PelroTro.Core.Components;

/// <summary>
/// A read-only field: a caption over its value.
/// </summary>
public class RadField : VerticalStackLayout
{
    public static readonly BindableProperty LabelProperty = BindableProperty.Create(nameof(Label), typeof(string), typeof(RadField), string.Empty);
    public static readonly BindableProperty ValueProperty = BindableProperty.Create(nameof(Value), typeof(string), typeof(RadField), string.Empty);

    public string Label
    {
        get => (string)GetValue(LabelProperty);
        set => SetValue(LabelProperty, value);
    }

    public string Value
    {
        get => (string)GetValue(ValueProperty);
        set => SetValue(ValueProperty, value);
    }

    public RadField()
    {
        var label = new RadLabel { LabelType = RadLabel.LabelTypeIndex.ControlLabel };
        label.SetBinding(Microsoft.Maui.Controls.Label.TextProperty, new Binding(nameof(Label), source: this));
        // The caption takes the ControlLabel style, while the value label is marked
        // DisableLocalization, so the value is shown as it is rather than as a caption.
        var value = new RadLabel { DisableLocalization = true };
        value.SetBinding(Microsoft.Maui.Controls.Label.TextProperty, new Binding(nameof(Value), source: this));
        Children.Add(label);
        Children.Add(value);
    }
}
