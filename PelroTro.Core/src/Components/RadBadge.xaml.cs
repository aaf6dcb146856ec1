/*
 * RadBadge is a ContentView badge that shows a label and a value and exposes its look through
 * bindable properties. Changes to BadgeType, BackgroundColor, TextColor and Padding all route
 * through RefreshUi, which copies those values onto the named border and label elements only while
 * BadgeType is Custom. An automation ID built from "badge" and the label is set when the badge
 * gets a parent and again whenever Label changes. Every constructor calls InitializeComponent
 * before assigning properties, so change callbacks can reach border and label.
 */
using PelroTro.Core.Components.Helpers;
using PelroTro.Core.Extensions;

namespace PelroTro.Core.Components;

public partial class RadBadge : ContentView
{
    public RadBadge()
    {
        InitializeComponent();
    }

    public RadBadge(string label, string value)
    {
        InitializeComponent();
        Label = label;
        Value = value;
    }

    public RadBadge(string label, string value, BadgeTypeIndex badgeType)
    {
        InitializeComponent();
        Label = label;
        Value = value;
        BadgeType = badgeType;
    }

    public RadBadge(
        string label,
        string value,
        Color badgeColor,
        Thickness? padding
    )
    {
        // BadgeType becomes Custom before BackgroundColor and Padding are set, because RefreshUi
        // ignores colors and padding in any other mode. A null padding falls back to Thickness(5),
        // the property default; that assignment raises no change, but the earlier BackgroundColor
        // change has already copied the padding to the border.
        InitializeComponent();
        Label = label;
        Value = value;
        BadgeType = BadgeTypeIndex.Custom;
        BackgroundColor = badgeColor;
        Padding = padding ?? new Thickness(5);
    }

    public RadBadge(string label, BadgeTypeIndex badgeType)
    {
        InitializeComponent();
        Label = label;
        BadgeType = badgeType;
    }

    /// <summary>
    /// Called when this badge is added to the visual tree. Sets and cascades an automation ID for accessibility testing.
    /// </summary>
    protected override void OnParentSet()
    {
        // Label is usually assigned in a constructor while Parent is still null, so the automation
        // ID is skipped then and applied here once the badge is parented.
        base.OnParentSet();
        SetAndCascadeAutomationId();
    }

    /// <summary>
    /// Populates this badge's automation ID and then cascades it to contained controls.
    /// </summary>
    private void SetAndCascadeAutomationId()
    {
        // No ID is set for a blank label or a detached badge; the next Label change or parenting
        // retries.
        if (Parent is not null && !string.IsNullOrWhiteSpace(Label))
        {
            string myId = ComponentUtils.GetAutomationId("badge", Label);
            this.SetCascadingAutomationId(myId);
        }
    }

    private void RefreshUi()
    {
        // For every type other than Custom nothing is copied, so the border and label keep
        // whatever appearance they already have.
        if (BadgeType == BadgeTypeIndex.Custom)
        {
            border.Padding = Padding;
            // Null colors are skipped, so clearing BackgroundColor or TextColor leaves the last
            // applied color on the element instead of resetting it.
            if (BackgroundColor is not null)
            {
                border.BackgroundColor = BackgroundColor;
            }

            if (TextColor is not null)
            {
                label.TextColor = TextColor;
            }
        }
    }

    /// <summary>
    /// Defaults to an empty string, which SetAndCascadeAutomationId treats as blank and skips.
    /// </summary>
    public static readonly BindableProperty LabelProperty =
            BindableProperty.Create(
                nameof(Label),
                typeof(string),
                typeof(RadBadge),
                propertyChanged: LabelPropertyChanged,
                defaultValue: string.Empty);

    public string Label
    {
        get => (string)GetValue(LabelProperty);
        set => SetValue(LabelProperty, value);
    }

    private static void LabelPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        RadBadge c = (RadBadge)bindable;

        //--- Cascade automation ID whenever the label changes
        c.SetAndCascadeAutomationId();
    }

    #region Value Property

    /// <summary>
    /// No change callback is registered, so nothing in this class reacts when Value changes.
    /// </summary>
    public static readonly BindableProperty ValueProperty =
            BindableProperty.Create(
                nameof(Value),
                typeof(string),
                typeof(RadBadge),
                propertyChanged: null,
                defaultValue: string.Empty);

    public string Value
    {
        get => (string)GetValue(ValueProperty);
        set => SetValue(ValueProperty, value);
    }

    #endregion Value Property

    #region BadgeType Property

    /// <summary>
    /// Starts as Default, so custom colors and padding have no visible effect until BadgeType is
    /// set to Custom.
    /// </summary>
    public static readonly BindableProperty BadgeTypeProperty =
            BindableProperty.Create(
                nameof(BadgeType),
                typeof(BadgeTypeIndex),
                typeof(RadBadge),
                propertyChanged: BadgeTypePropertyChanged,
                defaultValue: BadgeTypeIndex.Default,
                defaultBindingMode: BindingMode.TwoWay);

    private static void BadgeTypePropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        RadBadge c = (RadBadge)bindable;
        c.BadgeType = (BadgeTypeIndex)newValue;
        // Re-runs RefreshUi so values set earlier take effect as soon as the type switches to
        // Custom.
        c.RefreshUi();
    }

    public BadgeTypeIndex BadgeType
    {
        get => (BadgeTypeIndex)GetValue(BadgeTypeProperty);
        set => SetValue(BadgeTypeProperty, value);
    }

    /// <summary>
    /// Of these members, only Custom gets handling in this class.
    /// </summary>
    public enum BadgeTypeIndex
    {
        Default,
        Primary,
        Danger,
        PrimaryLight,
        WarningLight,
        Custom
    }

    #endregion BadgeType Property

    #region BackgroundColor Property

    /// <summary>
    /// Defaults to null, which RefreshUi skips.
    /// </summary>
    public static readonly BindableProperty BackgroundColorProperty =
            BindableProperty.Create(
                nameof(BackgroundColor),
                typeof(Color),
                typeof(RadBadge),
                propertyChanged: BackgroundColorPropertyChanged,
                defaultValue: null);

    private static void BackgroundColorPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        RadBadge c = (RadBadge)bindable;
        c.RefreshUi();
    }

    public Color BackgroundColor
    {
        get => (Color)GetValue(BackgroundColorProperty);
        set => SetValue(BackgroundColorProperty, value);
    }

    #endregion BackgroundColor Property

    #region Background Property

    // https://stackoverflow.com/questions/71369041/how-to-identify-an-existing-styles-value-and-extend-it-for-a-mauicontrol-xamlca

    public static readonly BindableProperty BackgroundProperty =
            BindableProperty.Create(
                nameof(Background),
                typeof(Brush),
                typeof(RadBadge),
                propertyChanged: BackgroundPropertyChanged,
                defaultValue: null,
                defaultBindingMode: BindingMode.TwoWay);

    private static void BackgroundPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        RadBadge c = (RadBadge)bindable;
        // The brush reaches the border only when the badge is Custom and BackgroundColor is
        // already set; a Background assigned before either of those is not applied later, because
        // RefreshUi does not copy it.
        if (c.BadgeType == BadgeTypeIndex.Custom && c.BackgroundColor is not null)
        {
            c.border.Background = (Brush)newValue;
        }
    }

    public Brush Background
    {
        get => (Brush)GetValue(BackgroundProperty);
        set => SetValue(BackgroundProperty, value);
    }

    #endregion Background Property

    #region TextColor Property

    /// <summary>
    /// Defaults to null, so the label keeps its own text color until a value is set in Custom mode.
    /// </summary>
    public static readonly BindableProperty TextColorProperty =
            BindableProperty.Create(
                nameof(TextColor),
                typeof(Color),
                typeof(RadBadge),
                propertyChanged: TextColorPropertyChanged,
                defaultValue: null,
                defaultBindingMode: BindingMode.TwoWay);

    private static void TextColorPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        RadBadge c = (RadBadge)bindable;
        c.RefreshUi();
    }

    public Color TextColor
    {
        get => (Color)GetValue(TextColorProperty);
        set => SetValue(TextColorProperty, value);
    }

    #endregion TextColor Property

    #region Padding Property

    /// <summary>
    /// Defaults to a uniform 5 on every side, the same fallback the color constructor uses.
    /// </summary>
    public static readonly BindableProperty PaddingProperty =
            BindableProperty.Create(
                nameof(Padding),
                typeof(Thickness),
                typeof(RadBadge),
                propertyChanged: PaddingPropertyChanged,
                defaultValue: new Thickness(5),
                defaultBindingMode: BindingMode.TwoWay);

    private static void PaddingPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        RadBadge c = (RadBadge)bindable;
        c.RefreshUi();
    }

    public Thickness Padding
    {
        get => (Thickness)GetValue(PaddingProperty);
        set => SetValue(PaddingProperty, value);
    }

    #endregion Padding Property
}
