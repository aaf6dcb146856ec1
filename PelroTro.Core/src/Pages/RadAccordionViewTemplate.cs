/*
 * Built in code as a three-row grid. The title label sits on top, a ContentView showing
 * DetailContent sits in the star-sized middle row, and a footer bound to PageFooterContent and
 * ShowFooter sits at the bottom. StretchContent and NavigationStyle act on the detail and the
 * title through property-changed callbacks, while the constructor applies the title alignment once
 * for the default style.
 */
using PelroTro.Core.Components;
using PelroTro.Core.Components.Interfaces.ControlType;

namespace PelroTro.Core.Pages;

/// <summary>
/// The detail side of an accordion page: a title, the detail content and a footer.
/// </summary>
public class RadAccordionViewTemplate : ContentView
{
    public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(RadAccordionViewTemplate), string.Empty);
    public static readonly BindableProperty DetailContentProperty = BindableProperty.Create(nameof(DetailContent), typeof(View), typeof(RadAccordionViewTemplate), null);
    public static readonly BindableProperty PageFooterContentProperty = BindableProperty.Create(nameof(PageFooterContent), typeof(View), typeof(RadAccordionViewTemplate), null);
    public static readonly BindableProperty ShowFooterProperty = BindableProperty.Create(nameof(ShowFooter), typeof(bool), typeof(RadAccordionViewTemplate), true);
    /// <summary>
    /// Runs only on a change, so its default of false must agree with the Start alignment the
    /// detail field is created with.
    /// </summary>
    public static readonly BindableProperty StretchContentProperty = BindableProperty.Create(nameof(StretchContent), typeof(bool), typeof(RadAccordionViewTemplate), false,
        propertyChanged: (bindable, _, newValue) => ((RadAccordionViewTemplate)bindable).detail.VerticalOptions = (bool)newValue ? LayoutOptions.Fill : LayoutOptions.Start);
    /// <summary>
    /// The default is Modal. A property-changed callback does not fire for the default, which is
    /// why the constructor applies the alignment itself.
    /// </summary>
    public static readonly BindableProperty NavigationStyleProperty = BindableProperty.Create(nameof(NavigationStyle), typeof(NavigationStyleIndex), typeof(RadAccordionViewTemplate), NavigationStyleIndex.Modal,
        propertyChanged: (bindable, _, _) => ((RadAccordionViewTemplate)bindable).UpdateTitleAlignment());

    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set => SetValue(TitleProperty, value);
    }

    public View? DetailContent
    {
        get => (View?)GetValue(DetailContentProperty);
        set => SetValue(DetailContentProperty, value);
    }

    public View? PageFooterContent
    {
        get => (View?)GetValue(PageFooterContentProperty);
        set => SetValue(PageFooterContentProperty, value);
    }

    public bool ShowFooter
    {
        get => (bool)GetValue(ShowFooterProperty);
        set => SetValue(ShowFooterProperty, value);
    }

    /// <summary>
    /// Lets the detail content fill the height left under the title.
    /// </summary>
    public bool StretchContent
    {
        get => (bool)GetValue(StretchContentProperty);
        set => SetValue(StretchContentProperty, value);
    }

    /// <summary>
    /// A modal view centres its title.
    /// </summary>
    public NavigationStyleIndex NavigationStyle
    {
        get => (NavigationStyleIndex)GetValue(NavigationStyleProperty);
        set => SetValue(NavigationStyleProperty, value);
    }

    readonly RadLabel title = new() { LabelType = RadLabel.LabelTypeIndex.SubHeading };
    /// <summary>
    /// Start keeps the content at its own height at the top of the middle row; Fill lets it take
    /// the whole star-sized row.
    /// </summary>
    readonly ContentView detail = new() { VerticalOptions = LayoutOptions.Start };

    public RadAccordionViewTemplate()
    {
        title.SetBinding(Label.TextProperty, new Binding(nameof(Title), source: this));
        // The detail's content is replaced whenever DetailContent changes.
        detail.SetBinding(ContentView.ContentProperty, new Binding(nameof(DetailContent), source: this));
        var footer = new RadPageFooter();
        footer.SetBinding(Border.ContentProperty, new Binding(nameof(PageFooterContent), source: this));
        footer.SetBinding(IsVisibleProperty, new Binding(nameof(ShowFooter), source: this));
        Grid.SetRow(detail, 1);
        Grid.SetRow(footer, 2);
        Content = new Grid
        {
            RowDefinitions = [new RowDefinition(GridLength.Auto), new RowDefinition(GridLength.Star), new RowDefinition(GridLength.Auto)],
            Children = { title, detail, footer }
        };
        // Needed because the default Modal style never raises a change. Without this call the
        // title would keep the label's default alignment until NavigationStyle is set to something
        // else.
        UpdateTitleAlignment();
    }

    void UpdateTitleAlignment() =>
        title.HorizontalTextAlignment = NavigationStyle == NavigationStyleIndex.Modal ? TextAlignment.Center : TextAlignment.Start;
}
