/*
 * Renders a list without virtualization: every item of ItemsSource gets its own view from
 * ContentTemplate, stacked in a scrolling column, and the whole column is rebuilt whenever the
 * source, the template or an observable source's contents change. Each view's BindingContext is
 * its item, and a tap runs TappedCommand with that item if the command allows it. An image and
 * message, bound to EmptyListImageSource and EmptyListMessage, sit in the same grid cell over the
 * list and show only while no item view was made.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Input;

namespace PelroTro.Core.Components;

/// <summary>
/// A scrolling list: one ContentTemplate view per item, TappedCommand run with the tapped item, and
/// an image and message in place of the list while it is empty.
/// </summary>
public class RadListView : ContentView
{
    /// <summary>
    /// Setting a new source moves the CollectionChanged subscription from the old collection to the
    /// new one, so a replaced collection no longer triggers rebuilds.
    /// </summary>
    public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(RadListView), null,
        propertyChanged: ItemsSourcePropertyChanged);
    public static readonly BindableProperty ContentTemplateProperty = BindableProperty.Create(nameof(ContentTemplate), typeof(DataTemplate), typeof(RadListView), null,
        propertyChanged: (bindable, _, _) => ((RadListView)bindable).UpdateItems());
    public static readonly BindableProperty TappedCommandProperty = BindableProperty.Create(nameof(TappedCommand), typeof(ICommand), typeof(RadListView), null);
    public static readonly BindableProperty EmptyListMessageProperty = BindableProperty.Create(nameof(EmptyListMessage), typeof(string), typeof(RadListView), string.Empty);
    public static readonly BindableProperty EmptyListImageSourceProperty = BindableProperty.Create(nameof(EmptyListImageSource), typeof(ImageSource), typeof(RadListView), null);
    public static readonly BindableProperty ShowToolbarProperty = BindableProperty.Create(nameof(ShowToolbar), typeof(bool), typeof(RadListView), true);

    public IEnumerable? ItemsSource
    {
        get => (IEnumerable?)GetValue(ItemsSourceProperty);
        set => SetValue(ItemsSourceProperty, value);
    }

    public DataTemplate? ContentTemplate
    {
        get => (DataTemplate?)GetValue(ContentTemplateProperty);
        set => SetValue(ContentTemplateProperty, value);
    }

    public ICommand? TappedCommand
    {
        get => (ICommand?)GetValue(TappedCommandProperty);
        set => SetValue(TappedCommandProperty, value);
    }

    public string EmptyListMessage
    {
        get => (string)GetValue(EmptyListMessageProperty);
        set => SetValue(EmptyListMessageProperty, value);
    }

    public ImageSource? EmptyListImageSource
    {
        get => (ImageSource?)GetValue(EmptyListImageSourceProperty);
        set => SetValue(EmptyListImageSourceProperty, value);
    }

    /// <summary>
    /// This list has no toolbar of its own; the flag is kept for its callers.
    /// </summary>
    public bool ShowToolbar
    {
        get => (bool)GetValue(ShowToolbarProperty);
        set => SetValue(ShowToolbarProperty, value);
    }

    readonly VerticalStackLayout items = new() { Spacing = 10 };
    readonly VerticalStackLayout empty = new() { Spacing = 12, HorizontalOptions = LayoutOptions.Center };

    public RadListView()
    {
        var image = new Image { HeightRequest = 96 };
        image.SetBinding(Image.SourceProperty, new Binding(nameof(EmptyListImageSource), source: this));
        var message = new RadLabel { LabelType = RadLabel.LabelTypeIndex.SubText, HorizontalTextAlignment = TextAlignment.Center };
        message.SetBinding(Label.TextProperty, new Binding(nameof(EmptyListMessage), source: this));
        empty.Children.Add(image);
        empty.Children.Add(message);
        // Both children share the Grid's single cell, so the empty panel overlays the scroll view
        // rather than sitting below it.
        Content = new Grid { new ScrollView { Content = items }, empty };
    }

    static void ItemsSourcePropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        var list = (RadListView)bindable;
        if (oldValue is INotifyCollectionChanged oldCollection)
            oldCollection.CollectionChanged -= list.ItemsSource_CollectionChanged;
        if (newValue is INotifyCollectionChanged newCollection)
            newCollection.CollectionChanged += list.ItemsSource_CollectionChanged;
        list.UpdateItems();
    }

    void ItemsSource_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e) => UpdateItems();

    void UpdateItems()
    {
        // Every rebuild discards all item views and creates new ones, so any state held in the old
        // views is lost.
        items.Children.Clear();
        foreach (var item in ItemsSource ?? Array.Empty<object>())
        {
            // With no template, or a template whose content is not a View, items are skipped; the
            // empty panel then shows even for a non-empty source.
            if (ContentTemplate?.CreateContent() is not View view)
                continue;
            view.BindingContext = item;
            var tap = new TapGestureRecognizer();
            // The handler captures this iteration's item and reads TappedCommand only when tapped,
            // so a command set after the rebuild is still used.
            tap.Tapped += (_, _) =>
            {
                if (TappedCommand?.CanExecute(item) == true)
                    TappedCommand.Execute(item);
            };
            view.GestureRecognizers.Add(tap);
            items.Children.Add(view);
        }
        empty.IsVisible = items.Children.Count == 0;
    }
}
