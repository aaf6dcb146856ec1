using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using PelroTro.Core.Extensions;
using PelroTro.Interfaces;
using Microsoft.Maui.Controls.Shapes;

namespace PelroTro.Core.Layouts;

public partial class RadFlowLayout : IRadDestroyableView
{
#if !__IOS__ || __CROSS_PLATFORM__
    new
#endif
        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(RadFlowLayout), defaultValue: default(DataTemplate), propertyChanged: ItemTemplatePropertyChanged);

    public DataTemplate ItemTemplate
    {
        get => (DataTemplate)GetValue(ItemTemplateProperty);
        set => SetValue(ItemTemplateProperty, value);
    }

    static void ItemTemplatePropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is RadFlowLayout layout)
            layout.ItemsSourceChanged();
    }

    public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable<object>), typeof(RadFlowLayout), defaultValue: null, propertyChanged: ItemsSourcePropertyChanged);

    public IEnumerable<object> ItemsSource
    {
        get => (IEnumerable<object>)GetValue(ItemsSourceProperty);
        set => SetValue(ItemsSourceProperty, value);
    }

    static void ItemsSourcePropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is RadFlowLayout layout)
        {
            if (oldValue is INotifyCollectionChanged oldObservable)
                oldObservable.CollectionChanged -= layout.ItemsSourceChanged;
            if (newValue is INotifyCollectionChanged observable)
                observable.CollectionChanged += layout.ItemsSourceChanged;
            layout.ItemsSourceChanged();
        }
    }

    void ItemsSourceChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        ItemsSourceChanged();
    }

    void ItemsSourceChanged()
    {
        CreateViews();
        UpdateItems();
    }

    public static readonly BindableProperty SpacingProperty = BindableProperty.Create(nameof(Spacing), typeof(double), typeof(RadFlowLayout), defaultValue: 0.0, propertyChanged: SpacingPropertyChanged);

    public double Spacing
    {
        get => (double)GetValue(SpacingProperty);
        set => SetValue(SpacingProperty, value);
    }

    static void SpacingPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is RadFlowLayout layout)
        {
            layout.UpdateSpacing();
        }
    }

    public static readonly BindableProperty AlignItemsProperty =
    BindableProperty.Create(nameof(AlignItems), typeof(FlowAlignItems), typeof(RadFlowLayout), defaultValue: FlowAlignItems.Start, propertyChanged: AlignItemsPropertyChanged);

    public FlowAlignItems AlignItems
    {
        get => (FlowAlignItems)GetValue(AlignItemsProperty);
        set => SetValue(AlignItemsProperty, value);
    }

    static void AlignItemsPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is RadFlowLayout layout)
        {
            layout.UpdateItems();
        }
    }

    public enum FlowAlignItems
    {
        Start,
        End,
        Center,
        Stretch
    }

    IList<View> _children = [];
    public RadFlowLayout()
    {
        InitializeComponent();
    }
    void LayoutParentChanged(object sender, EventArgs e)
    {
        if (Layout.Parent != null && ItemsSource != null && ItemsSource.Count() > 0 && _children.Count == 0)
        {
            CreateViews();
            UpdateItems();
        }
    }

    void UpdateSpacing()
    {
        Layout.ColumnSpacing = Spacing;
    }

    public void UpdateItems()
    {
        if (Layout.Parent == null) return;
        if (ItemsSource == null || ItemsSource.Count() == 0 || ItemTemplate is null || (_children == null || _children.Count == 0))
        {
            Layout.ColumnDefinitions.Clear();
            return;
        }
        var views = GetVisibleViews();
        int index = 0;
        var columnDefinitions = new ColumnDefinitionCollection();
        foreach (var view in views)
        {

            switch (AlignItems)
            {
                case FlowAlignItems.Start:
                case FlowAlignItems.Center:
                case FlowAlignItems.End:
                    columnDefinitions.Add(new ColumnDefinition(GridLength.Auto));
                    break;
                case FlowAlignItems.Stretch:
                    columnDefinitions.Add(new ColumnDefinition(GridLength.Star));
                    break;
            }


            Grid.SetColumn(view, index);
            index++;
        }
        Layout.ColumnDefinitions = columnDefinitions;


        switch (AlignItems)
        {
            case FlowAlignItems.Start:
                Layout.HorizontalOptions = LayoutOptions.Start;
                break;
            case FlowAlignItems.Center:
                Layout.HorizontalOptions = LayoutOptions.Center;
                break;
            case FlowAlignItems.End:
                Layout.HorizontalOptions = LayoutOptions.End;
                break;
        }

        foreach (var view in views)
        {
            if (!Layout.Children.Contains(view))
                Layout.Children.Add(view);
        }
    }

    void CreateViews()
    {
        if (Layout.Parent == null) return;

        if (ItemsSource == null)
        {
            return;
        }
        if (_children.Count == ItemsSource.Count())
        {
            foreach (var item in ItemsSource)
            {
                if (_children.Count > 0)
                {
                    var view = _children.FirstOrDefault(v => v.BindingContext == item);
                    if (view != null)
                        view.BindingContext = item;
                }
            }
        }

        //Clear children
        ClearChildren();


        foreach (var item in ItemsSource)
        {
            var content = ItemTemplate?.CreateContent() as View;
            if (content != null)
            {
                content.BindingContext = item;
                content.PropertyChanged += OnChildPropertyChanged;
                _children.Add(content);
            }
        }
    }


    IEnumerable<View> GetVisibleViews()
    {
        foreach (var view in _children)
        {
            if (view.IsVisible)
                yield return view;
        }
    }

    void ClearChildren()
    {
        if (Layout.Parent == null) return;

        if (_children.Any())
        {
            Layout.Children.Clear();

            foreach (var view in _children)
            {
                view.PropertyChanged -= OnChildPropertyChanged;

                view.DestroyView(true);
            }
            _children = [];
        }
    }

    void OnChildPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == "IsVisible")
        {
            UpdateItems();
        }
    }

    public void Destroyed()
    {
        if (ItemsSource is INotifyCollectionChanged observable)
            observable.CollectionChanged -= ItemsSourceChanged;
        foreach (var view in _children)
        {
            view.PropertyChanged -= OnChildPropertyChanged;
        }
    }
}
