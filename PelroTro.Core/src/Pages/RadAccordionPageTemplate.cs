/*
 * Builds its layout in code as a three-row grid: the title label, then a two-column body with a
 * scrolling menu on the left and the detail on the right, then a footer whose content and
 * visibility follow PageFooterContent and ShowFooter. Whenever MenuItems is set or its collection
 * changes, UpdateMenu makes one button per item. Each button is bound to the item's Title and sets
 * SelectedMenuItem when clicked. Any change to SelectedMenuItem, from a click or from the two-way
 * binding, runs ShowSelected, which marks the matching button and puts that item's detail view in
 * place.
 */
using System.Collections;
using System.Collections.Specialized;
using PelroTro.Core.Components;

namespace PelroTro.Core.Pages;

/// <summary>
/// A page with a title, a menu of MenuItems (each shown by its Title) beside the detail view of the
/// selected item (made from DetailTemplate), and a footer.
/// </summary>
public class RadAccordionPageTemplate : ContentView
{
    public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(RadAccordionPageTemplate), string.Empty);
    /// <summary>
    /// Writes straight to the body's first column. The callback runs only when the value changes,
    /// so the default must match the width the body is built with.
    /// </summary>
    public static readonly BindableProperty MenuWidthRequestProperty = BindableProperty.Create(nameof(MenuWidthRequest), typeof(double), typeof(RadAccordionPageTemplate), 318d,
        propertyChanged: (bindable, _, newValue) => ((RadAccordionPageTemplate)bindable).body.ColumnDefinitions[0].Width = (double)newValue);
    public static readonly BindableProperty CacheViewsProperty = BindableProperty.Create(nameof(CacheViews), typeof(bool), typeof(RadAccordionPageTemplate), false);
    public static readonly BindableProperty ShowFooterProperty = BindableProperty.Create(nameof(ShowFooter), typeof(bool), typeof(RadAccordionPageTemplate), true);
    public static readonly BindableProperty PageFooterContentProperty = BindableProperty.Create(nameof(PageFooterContent), typeof(View), typeof(RadAccordionPageTemplate), null);
    public static readonly BindableProperty DetailTemplateProperty = BindableProperty.Create(nameof(DetailTemplate), typeof(DataTemplate), typeof(RadAccordionPageTemplate), null);
    public static readonly BindableProperty MenuItemsProperty = BindableProperty.Create(nameof(MenuItems), typeof(IEnumerable), typeof(RadAccordionPageTemplate), null,
        propertyChanged: MenuItemsPropertyChanged);
    /// <summary>
    /// Two-way, so a selection made by clicking a menu button flows back to the bound source.
    /// </summary>
    public static readonly BindableProperty SelectedMenuItemProperty = BindableProperty.Create(nameof(SelectedMenuItem), typeof(object), typeof(RadAccordionPageTemplate), null, BindingMode.TwoWay,
        propertyChanged: (bindable, _, _) => ((RadAccordionPageTemplate)bindable).ShowSelected());

    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set => SetValue(TitleProperty, value);
    }

    public double MenuWidthRequest
    {
        get => (double)GetValue(MenuWidthRequestProperty);
        set => SetValue(MenuWidthRequestProperty, value);
    }

    /// <summary>
    /// Keeps each menu item's detail view once made, instead of making a new one on every selection.
    /// </summary>
    public bool CacheViews
    {
        get => (bool)GetValue(CacheViewsProperty);
        set => SetValue(CacheViewsProperty, value);
    }

    public bool ShowFooter
    {
        get => (bool)GetValue(ShowFooterProperty);
        set => SetValue(ShowFooterProperty, value);
    }

    public View? PageFooterContent
    {
        get => (View?)GetValue(PageFooterContentProperty);
        set => SetValue(PageFooterContentProperty, value);
    }

    public DataTemplate? DetailTemplate
    {
        get => (DataTemplate?)GetValue(DetailTemplateProperty);
        set => SetValue(DetailTemplateProperty, value);
    }

    public IEnumerable? MenuItems
    {
        get => (IEnumerable?)GetValue(MenuItemsProperty);
        set => SetValue(MenuItemsProperty, value);
    }

    public object? SelectedMenuItem
    {
        get => GetValue(SelectedMenuItemProperty);
        set => SetValue(SelectedMenuItemProperty, value);
    }

    /// <summary>
    /// The first column is fixed at 318 to agree with MenuWidthRequest's default, because that
    /// property's callback never runs for the default value.
    /// </summary>
    readonly Grid body = new() { ColumnDefinitions = [new ColumnDefinition(318), new ColumnDefinition(GridLength.Star)] };
    readonly VerticalStackLayout menu = new() { Spacing = 6, Padding = 12 };
    readonly ContentView detail = new();
    /// <summary>
    /// Detail views keyed by menu item, using the item's own equality. Filled only while CacheViews
    /// is true.
    /// </summary>
    readonly Dictionary<object, View> views = [];

    public RadAccordionPageTemplate()
    {
        var title = new RadLabel { LabelType = RadLabel.LabelTypeIndex.PageTitle, Padding = 12 };
        title.SetBinding(Label.TextProperty, new Binding(nameof(Title), source: this));
        var footer = new RadPageFooter();
        footer.SetBinding(Border.ContentProperty, new Binding(nameof(PageFooterContent), source: this));
        footer.SetBinding(IsVisibleProperty, new Binding(nameof(ShowFooter), source: this));
        body.Add(new ScrollView { Content = menu }, 0);
        body.Add(detail, 1);
        // Body and footer are placed in rows 1 and 2; the title stays in row 0.
        Grid.SetRow(body, 1);
        Grid.SetRow(footer, 2);
        Content = new Grid
        {
            RowDefinitions = [new RowDefinition(GridLength.Auto), new RowDefinition(GridLength.Star), new RowDefinition(GridLength.Auto)],
            Children = { title, body, footer }
        };
    }

    static void MenuItemsPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        var page = (RadAccordionPageTemplate)bindable;
        if (oldValue is INotifyCollectionChanged oldCollection)
            oldCollection.CollectionChanged -= page.MenuItems_CollectionChanged;
        if (newValue is INotifyCollectionChanged newCollection)
            newCollection.CollectionChanged += page.MenuItems_CollectionChanged;
        page.UpdateMenu();
    }

    void MenuItems_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e) => UpdateMenu();

    void UpdateMenu()
    {
        menu.Children.Clear();
        // Every menu rebuild empties the cache, so any change to the collection drops cached
        // views, even those of items still listed.
        views.Clear();
        foreach (var item in MenuItems ?? Array.Empty<object>())
        {
            var button = new RadButton { BindingContext = item };
            button.SetDynamicResource(StyleProperty, "TabPage");
            // The "Title" path is resolved against each item as the button's binding context.
            button.SetBinding(Button.TextProperty, new Binding("Title"));
            button.Clicked += (_, _) => SelectedMenuItem = item;
            menu.Children.Add(button);
        }
        // Run again so the new buttons show the current selection and the detail matches it. The
        // selection is kept even if that item is no longer in the list.
        ShowSelected();
    }

    void ShowSelected()
    {
        foreach (var button in menu.Children.OfType<RadButton>())
            button.IsSelected = Equals(button.BindingContext, SelectedMenuItem);

        // No selection or no DetailTemplate leaves the detail area empty.
        if (SelectedMenuItem is not object item || DetailTemplate is null)
        {
            detail.Content = null;
            return;
        }
        if (!views.TryGetValue(item, out var view))
        {
            // The view is given no binding context of its own here, so it takes the one it
            // inherits inside the detail area, not the selected item.
            view = (View)DetailTemplate.CreateContent();
            // Without caching, each selection makes a fresh view, so anything held in the previous
            // view is lost.
            if (CacheViews)
                views[item] = view;
        }
        detail.Content = view;
    }
}
