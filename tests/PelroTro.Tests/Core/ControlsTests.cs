/*
 * Checks the app's own controls built outside any page, under CoreApp's shared application and
 * styles. It covers badges and badge lists, list field views bound to an observable Sale, the flow
 * layout's column placement, and the periodic timer. Each view test calls CoreApp.Use first so the
 * styles and the current Application are in place. The list field tests also pin the culture to
 * en-US, so number and date formats give fixed text.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Maui.Controls;
using PelroTro.Core.Components;
using PelroTro.Core.Components.Cards;
using PelroTro.Core.Features.Tasks;
using PelroTro.Core.Layouts;

namespace PelroTro.Tests.Core;

public partial class Sale : ObservableObject
{
    /// <summary>
    /// ObservableProperty generates Amount and SoldOn, which raise PropertyChanged, so a view bound
    /// to a Sale can follow later changes.
    /// </summary>
    [ObservableProperty] decimal amount;
    [ObservableProperty] DateTime soldOn;
}

public class ControlsTests
{
    /// <summary>
    /// Counts a label as shown only if it and its direct parent are visible; ancestors further up
    /// are not checked.
    /// </summary>
    static List<string> VisibleTexts(IVisualTreeElement view) =>
        CoreApp.Find<Label>(view).Where(l => l.IsVisible && ((VisualElement)l.Parent).IsVisible).Select(l => l.Text).ToList();

    [Fact]
    public void Badges_show_their_label_and_value()
    {
        CoreApp.Use();
        var badges = new ObservableCollection<RadBadge>();
        var list = new RadBadgeList { Badges = badges };
        // A badge given a value shows it as a second label; a badge without one shows only its
        // label.
        badges.Add(new RadBadge("Pending", "3", RadBadge.BadgeTypeIndex.Danger));
        badges.Add(new RadBadge("Offline", RadBadge.BadgeTypeIndex.Default));

        Assert.Equal(["Pending", "3"], VisibleTexts(badges[0]));
        Assert.Equal(["Offline"], VisibleTexts(badges[1]));
        // The list's badges follow the collection as it changes: both removal and insertion at the
        // front are mirrored, in order.
        Assert.Equal(badges, CoreApp.Find<RadBadge>(list));
        // The label's AutomationId comes from the badge's label in lower case, so Pending gives
        // badge_pending_label.
        Assert.Equal("badge_pending_label", CoreApp.Find<Label>(badges[0])[0].AutomationId);
        badges.RemoveAt(0);
        Assert.Equal([badges[0]], CoreApp.Find<RadBadge>(list));
        badges.Insert(0, new RadBadge("Synced", RadBadge.BadgeTypeIndex.Default));
        Assert.Equal(badges, CoreApp.Find<RadBadge>(list));

        // The colour overload sets the border's background directly and gives it a padding of 5.
        var custom = new RadBadge("Late", "2", Microsoft.Maui.Graphics.Colors.Orange, null);
        var border = CoreApp.Find<Border>(custom)[0];
        Assert.Equal((Microsoft.Maui.Graphics.Colors.Orange, new Thickness(5)), (border.BackgroundColor, border.Padding));
    }

    [Theory]
    [InlineData(nameof(Sale.Amount), RadListField.FieldTypeIndex.Number, "N2", "1,234.50")]
    [InlineData(nameof(Sale.SoldOn), RadListField.FieldTypeIndex.Date, "yyyy-MM-dd", "2024-03-05")]
    public void ListFieldView_shows_the_items_value_in_its_format(string fieldName, RadListField.FieldTypeIndex fieldType, string format, string shown)
    {
        CoreApp.Use();
        // Setting CurrentCulture fixes the separators, so 1234.5 with N2 reads 1,234.50. The date
        // format drops the sale's time of day.
        CultureInfo.CurrentCulture = CultureInfo.GetCultureInfo("en-US");
        var sale = new Sale { Amount = 1234.5m, SoldOn = new DateTime(2024, 3, 5, 14, 30, 0) };
        var view = new RadListFieldView { BindingContext = new RadListField { FieldName = fieldName, Label = "Sale", FieldType = fieldType, Format = format } };
        // Here the item is given after the field; a later test gives it before.
        view.CurrentItem = sale;
        Assert.Equal(["Sale", shown], VisibleTexts(view));
    }

    [Fact]
    public void ListFieldView_follows_its_items_changes()
    {
        CoreApp.Use();
        CultureInfo.CurrentCulture = CultureInfo.GetCultureInfo("en-US");
        var sale = new Sale { Amount = 1 };
        // No Label is set, so only the value label is visible.
        var view = new RadListFieldView { BindingContext = new RadListField { FieldName = nameof(Sale.Amount), Format = "N1" } };
        view.CurrentItem = sale;
        // Changing the bound item's Amount from 1 to 2 updates the shown text to 2.0 without
        // setting a new CurrentItem.
        sale.Amount = 2;
        Assert.Equal(["2.0"], VisibleTexts(view));
    }

    [Fact]
    public void ListFieldView_shows_an_item_given_before_its_field()
    {
        CoreApp.Use();
        CultureInfo.CurrentCulture = CultureInfo.GetCultureInfo("en-US");
        // CurrentItem is set first and the field second, and the value still shows, so the order
        // of the two does not matter.
        var view = new RadListFieldView { CurrentItem = new Sale { Amount = 3 } };
        view.BindingContext = new RadListField { FieldName = nameof(Sale.Amount), Format = "N1" };
        Assert.Equal(["3.0"], VisibleTexts(view));
    }

    [Fact]
    public void FlowLayout_puts_each_visible_item_in_its_own_column()
    {
        CoreApp.Use();
        var items = new ObservableCollection<object> { "a", "b", "c" };
        var flow = new RadFlowLayout { ItemTemplate = new DataTemplate(() => { var l = new Label(); l.SetBinding(Label.TextProperty, "."); return l; }), ItemsSource = items };
        string Columns() => string.Join(" ", CoreApp.Find<Label>(flow).Where(l => l.IsVisible).Select(l => $"{l.Text}{Grid.GetColumn(l)}"));

        // Each item gets the next column index, so four items take columns 0 to 3.
        Assert.Equal("a0 b1 c2", Columns());
        items.Add("d");
        Assert.Equal("a0 b1 c2 d3", Columns());
        // Hiding the second item closes the gap: c and d each move down one column.
        CoreApp.Find<Label>(flow)[1].IsVisible = false;
        Assert.Equal("a0 c1 d2", Columns());
        // Stretch turns every column into a star width.
        flow.AlignItems = RadFlowLayout.FlowAlignItems.Stretch;
        Assert.All(((Grid)flow.Content).ColumnDefinitions, c => Assert.True(c.Width.IsStar));

        // A template set after the items source still builds one label per item.
        var templatedLater = new RadFlowLayout { ItemsSource = items };
        templatedLater.ItemTemplate = flow.ItemTemplate;
        Assert.Equal(items.Count, CoreApp.Find<Label>(templatedLater).Count);
    }

    [Fact]
    public async Task PeriodicTimer_ticks_without_overlap_until_stopped()
    {
        // Each tick takes 30 ms against a 10 ms interval. running counts the ticks in progress, so
        // a second tick that starts before the first ends is counted as an overlap.
        using var timer = new RadPeriodicTimer();
        int ticks = 0, running = 0, overlapped = 0;
        timer.Start(TimeSpan.FromMilliseconds(10), async () =>
        {
            if (Interlocked.Increment(ref running) > 1) overlapped++;
            await Task.Delay(30);
            Interlocked.Decrement(ref running);
            Interlocked.Increment(ref ticks);
        });
        while (ticks < 3) await Task.Delay(10);
        timer.Stop();
        // Waits out any tick still in flight at Stop, then checks that no further tick is counted
        // 100 ms later.
        await Task.Delay(50);
        var stopped = ticks;
        await Task.Delay(100);
        Assert.Equal((stopped, 0), (ticks, overlapped));
    }

    [Fact]
    public async Task PeriodicTimer_keeps_ticking_after_a_tick_fails()
    {
        using var timer = new RadPeriodicTimer();
        using var asyncTimer = new RadPeriodicTimer();
        int ticks = 0, asyncTicks = 0;
        // The first tick of each timer throws, one synchronously and one after an await; both
        // timers must still reach three ticks.
        timer.Start(TimeSpan.FromMilliseconds(10), () => { if (Interlocked.Increment(ref ticks) == 1) throw new InvalidOperationException(); });
        asyncTimer.Start(TimeSpan.FromMilliseconds(10), async () => { await Task.Yield(); if (Interlocked.Increment(ref asyncTicks) == 1) throw new InvalidOperationException(); });
        // Polls up to 200 times at 10 ms, about two seconds, before asserting.
        for (var i = 0; i < 200 && (ticks < 3 || asyncTicks < 3); i++) await Task.Delay(10);
        Assert.True(ticks >= 3 && asyncTicks >= 3);
    }
}
