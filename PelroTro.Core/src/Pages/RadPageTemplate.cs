/*
 * Supplies a ControlTemplate built in code. A top row holds a back icon button and a title label
 * bound to Title, and a ContentPresenter in the star-sized row below shows the view's Content.
 * Pressing back only raises BackTapped with this view as sender; moving back is left to whatever
 * handles it.
 */
using PelroTro.Core.Components;

namespace PelroTro.Core.Pages;

/// <summary>
/// A page's frame: a bar with a back button and the title, over the page's content.
/// </summary>
public class RadPageTemplate : ContentView
{
    public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(RadPageTemplate), string.Empty);

    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set => SetValue(TitleProperty, value);
    }

    public event EventHandler? BackTapped;

    public RadPageTemplate()
    {
        ControlTemplate = new ControlTemplate(() =>
        {
            var back = new RadIconButton();
            back.SetDynamicResource(StyleProperty, "icon_back");
            back.Clicked += (_, _) => BackTapped?.Invoke(this, EventArgs.Empty);
            var title = new RadLabel { LabelType = RadLabel.LabelTypeIndex.PageTitle, VerticalOptions = LayoutOptions.Center };
            // The binding's source is this view itself, so the title follows Title whatever
            // binding context the template gets.
            title.SetBinding(Label.TextProperty, new Binding(nameof(Title), source: this));
            var content = new ContentPresenter();
            Grid.SetRow(content, 1);
            return new Grid
            {
                RowDefinitions = [new RowDefinition(GridLength.Auto), new RowDefinition(GridLength.Star)],
                Children = { new HorizontalStackLayout { Spacing = 12, Padding = 12, Children = { back, title } }, content }
            };
        });
    }
}
