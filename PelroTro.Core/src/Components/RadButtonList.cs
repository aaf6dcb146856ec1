/*
 * Lays out the Buttons collection as one horizontal row, 12 apart, and keeps that row in step with
 * the collection.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace PelroTro.Core.Components;

/// <summary>
/// A row of buttons.
/// </summary>
public class RadButtonList : ContentView
{
    readonly HorizontalStackLayout layout = new() { Spacing = 12 };

    public ObservableCollection<RadButton> Buttons { get; } = [];

    public RadButtonList()
    {
        Content = layout;
        Buttons.CollectionChanged += Buttons_CollectionChanged;
    }

    void Buttons_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        // Any change, even one added button, clears the row and re-adds every button in collection
        // order.
        layout.Children.Clear();
        foreach (var button in Buttons)
            layout.Children.Add(button);
    }
}
