/*
 * Throws away and rebuilds every child view, row and column whenever the items, the template or
 * the column count change. It also rebuilds when a bound collection that raises change
 * notifications changes. The items-source handler moves the change subscription from the old
 * collection to the new one, so only the current source triggers rebuilds. UpdateItems then places
 * the items in reading order, keeping track of the next free column in the current row.
 */
using System.Collections;
using System.Collections.Specialized;
using PelroTro.Interfaces;

namespace PelroTro.Core.Layouts;

/// <summary>
/// Lays one ItemTemplate view per item out in rows of Columns equal columns, left to right; an item
/// that is an IDynamicGridItem takes ColumnSpan columns, and moves to the next row when it does not fit.
/// </summary>
public class RadDynamicGrid : Grid
{
    public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(RadDynamicGrid), null,
        propertyChanged: ItemsSourcePropertyChanged);
    public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(RadDynamicGrid), null,
        propertyChanged: (bindable, _, _) => ((RadDynamicGrid)bindable).UpdateItems());
    /// <summary>
    /// Defaults to one column; UpdateItems treats zero or a negative value as one.
    /// </summary>
    public static readonly BindableProperty ColumnsProperty = BindableProperty.Create(nameof(Columns), typeof(int), typeof(RadDynamicGrid), 1,
        propertyChanged: (bindable, _, _) => ((RadDynamicGrid)bindable).UpdateItems());

    public IEnumerable? ItemsSource
    {
        get => (IEnumerable?)GetValue(ItemsSourceProperty);
        set => SetValue(ItemsSourceProperty, value);
    }

    public DataTemplate? ItemTemplate
    {
        get => (DataTemplate?)GetValue(ItemTemplateProperty);
        set => SetValue(ItemTemplateProperty, value);
    }

    public int Columns
    {
        get => (int)GetValue(ColumnsProperty);
        set => SetValue(ColumnsProperty, value);
    }

    static void ItemsSourcePropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        var grid = (RadDynamicGrid)bindable;
        // Unsubscribing here stops a replaced collection from still rebuilding this grid when it
        // changes.
        if (oldValue is INotifyCollectionChanged oldCollection)
            oldCollection.CollectionChanged -= grid.ItemsSource_CollectionChanged;
        if (newValue is INotifyCollectionChanged newCollection)
            newCollection.CollectionChanged += grid.ItemsSource_CollectionChanged;
        grid.UpdateItems();
    }

    void ItemsSource_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e) => UpdateItems();

    void UpdateItems()
    {
        // Each rebuild starts from nothing, so views made earlier are dropped rather than reused.
        Children.Clear();
        RowDefinitions.Clear();
        ColumnDefinitions.Clear();
        var columns = Math.Max(Columns, 1);
        for (var i = 0; i < columns; i++)
            ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));

        // Starting with column equal to the column count and row at -1 makes the first item open
        // row 0.
        int row = -1, column = columns;
        foreach (var item in ItemsSource ?? Array.Empty<object>())
        {
            // With no template, or a template that yields no View, the item is skipped and takes
            // no cell.
            if (ItemTemplate?.CreateContent() is not View view)
                continue;
            // With Columns 2, a ColumnSpan of 3 becomes 2 and a ColumnSpan of 0 becomes 1; an item
            // that is not an IDynamicGridItem gets 1.
            var span = Math.Clamp((item as IDynamicGridItem)?.ColumnSpan ?? 1, 1, columns);
            // With Columns 2 and spans 1, 2, 1, the first item goes to row 0 column 0. The second
            // does not fit (1+2>2) and opens row 1. The third does not fit (2+1>2) and opens row
            // 2, so row 0 column 1 stays empty.
            if (column + span > columns)
            {
                row++;
                column = 0;
                RowDefinitions.Add(new RowDefinition(GridLength.Auto));
            }
            view.BindingContext = item;
            this.Add(view, column, row);
            SetColumnSpan((BindableObject)view, span);
            column += span;
        }
    }
}
