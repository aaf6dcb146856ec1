/*
 * Mirrors a bindable collection of RadBadge views into the children of `layout`, keeping the two
 * in step. Assigning Badges rebuilds the children and, for an ObservableCollection, subscribes to
 * its change events so later adds and removes are applied one item at a time. Loading and
 * unloading the view re-attach and detach that subscription.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Microsoft.Maui.Controls;
namespace PelroTro.Core.Components;

public partial class RadBadgeList : ContentView
{
    /// <summary>
    /// The defaultValueCreator gives each instance its own new ObservableCollection instead of one
    /// shared default.
    /// </summary>
    public static readonly BindableProperty BadgesProperty = BindableProperty.Create(
        nameof(Badges), typeof(ICollection<RadBadge>), typeof(RadBadgeList), null, BindingMode.TwoWay,
        propertyChanged: BadgesPropertyChanged,
        defaultValueCreator: _ => new ObservableCollection<RadBadge>());

    public ICollection<RadBadge>? Badges
    {
        get => (ICollection<RadBadge>?)GetValue(BadgesProperty);
        set => SetValue(BadgesProperty, value);
    }

    /// <summary>
    /// Moves the change handler from the old collection to the new one, then rebuilds; other
    /// ICollection types get a one-time rebuild but no live updates.
    /// </summary>
    private static void BadgesPropertyChanged(BindableObject bindable, object? oldValue, object? newValue)
    {
        if (bindable is RadBadgeList badgeList)
        {
            if (oldValue is ObservableCollection<RadBadge> oldCollection)
                oldCollection.CollectionChanged -= badgeList.Badges_CollectionChanged;

            if (newValue is ObservableCollection<RadBadge> newCollection)
                newCollection.CollectionChanged += badgeList.Badges_CollectionChanged;

            badgeList.UpdateBadges();
        }
    }

    public RadBadgeList()
    {
        InitializeComponent();
    }

    private void Badges_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {

        // Replace and Move events carry both lists, so removal runs before insertion.
        if (e.OldItems != null)
        {
            foreach (var badge in e.OldItems.OfType<RadBadge>())
            {
                layout.Children.Remove(badge);
            }
        }

        if (e.NewItems != null)
        {
            // Out-of-range indexes, such as -1 or 5 with three children, fall back to appending;
            // incrementing keeps several new badges in their given order.
            var index = e.NewStartingIndex;
            foreach (var badge in e.NewItems.OfType<RadBadge>())
            {
                if (index >= 0 && index <= layout.Children.Count)
                    layout.Children.Insert(index++, badge);
                else
                    layout.Children.Add(badge);
            }
        }

        // A Reset, as from Clear, carries no item lists, so the children are rebuilt from Badges.
        if (e.Action == NotifyCollectionChangedAction.Reset)
        {
            UpdateBadges();
        }
    }

    private void UpdateBadges()
    {
        layout.Children.Clear();
        if (Badges == null)
            return;
        foreach (var badge in Badges)
        {
            layout.Children.Add(badge);
        }
    }

    private void list_Loaded(object sender, EventArgs e)
    {
        if (Badges != null)
        {
            if (Badges is ObservableCollection<RadBadge> collection)
            {
                // Removing before adding stops a repeated Loaded from subscribing twice.
                collection.CollectionChanged -= Badges_CollectionChanged;
                collection.CollectionChanged += Badges_CollectionChanged;
            }

            UpdateBadges();
        }
    }

    private void list_Unloaded(object sender, EventArgs e)
    {
        if (Badges != null)
        {
            if (Badges is ObservableCollection<RadBadge> collection)
            {
                collection.CollectionChanged -= Badges_CollectionChanged;
            }
        }
    }
}
