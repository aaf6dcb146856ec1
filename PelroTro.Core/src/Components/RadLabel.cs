namespace PelroTro.Core.Components;

/// <summary>
/// A label in one of the app's text styles (ComponentStyles), chosen by LabelType; Custom leaves the
/// label unstyled for the caller to style.
/// </summary>
public class RadLabel : Label
{
    public enum LabelTypeIndex
    {
        Custom,
        PageTitle,
        Header,
        SubHeading,
        SubHeading2,
        Text,
        SubText,
        ControlLabel,
        HelperText,
        ErrorText
    }

    public static readonly BindableProperty LabelTypeProperty = BindableProperty.Create(nameof(LabelType), typeof(LabelTypeIndex), typeof(RadLabel), LabelTypeIndex.Text,
        propertyChanged: (bindable, _, _) => ((RadLabel)bindable).ApplyStyle());

    public LabelTypeIndex LabelType
    {
        get => (LabelTypeIndex)GetValue(LabelTypeProperty);
        set => SetValue(LabelTypeProperty, value);
    }

    /// <summary>
    /// Marks text shown as it is (values, not captions).
    /// </summary>
    public static readonly BindableProperty DisableLocalizationProperty = BindableProperty.Create(nameof(DisableLocalization), typeof(bool), typeof(RadLabel), false);

    public bool DisableLocalization
    {
        get => (bool)GetValue(DisableLocalizationProperty);
        set => SetValue(DisableLocalizationProperty, value);
    }

    public RadLabel() => ApplyStyle();

    void ApplyStyle()
    {
        // The style keys are the type names in snake case: SubHeading2 is "sub_heading_2".
        var key = string.Concat(LabelType.ToString().Select((c, i) => i > 0 && !char.IsLower(c) ? $"_{char.ToLowerInvariant(c)}" : $"{char.ToLowerInvariant(c)}"));
        Style = LabelType != LabelTypeIndex.Custom && Application.Current?.Resources.TryGetValue(key, out var style) == true ? (Style)style : null;
    }
}
