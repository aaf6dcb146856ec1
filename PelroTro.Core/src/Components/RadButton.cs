using Syncfusion.Maui.Buttons;

namespace PelroTro.Core.Components;

/// <summary>
/// A button in one of the app's button styles (ComponentStyles), chosen by ButtonType.
/// </summary>
public class RadButton : SfButton
{
    public enum ButtonTypeIndex
    {
        Primary,
        Secondary,
        Tertiary
    }

    public static readonly BindableProperty ButtonTypeProperty = BindableProperty.Create(nameof(ButtonType), typeof(ButtonTypeIndex), typeof(RadButton), ButtonTypeIndex.Primary,
        propertyChanged: (bindable, _, _) => ((RadButton)bindable).ApplyStyle());

    public ButtonTypeIndex ButtonType
    {
        get => (ButtonTypeIndex)GetValue(ButtonTypeProperty);
        set => SetValue(ButtonTypeProperty, value);
    }

    /// <summary>
    /// Read by the TabPage and TabToggle styles' triggers.
    /// </summary>
    public static readonly BindableProperty IsSelectedProperty = BindableProperty.Create(nameof(IsSelected), typeof(bool), typeof(RadButton), false);

    public bool IsSelected
    {
        get => (bool)GetValue(IsSelectedProperty);
        set => SetValue(IsSelectedProperty, value);
    }

    public RadButton() => ApplyStyle();

    void ApplyStyle()
    {
        if (Application.Current?.Resources.TryGetValue(ButtonType.ToString().ToLowerInvariant(), out var style) == true)
            Style = (Style)style;
    }
}
