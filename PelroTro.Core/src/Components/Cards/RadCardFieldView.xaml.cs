/*
 * Shows a label and one value read by reflection from a property of CurrentItem. The
 * BindingContext, a RadListField, supplies that property's name, its field type and a format
 * string. Setting CurrentItem moves the change subscription to the new item, re-resolves the
 * cached PropertyInfo when the item's runtime type changes, and redraws the value text. After
 * that, change notifications for the named property redraw the text. A new binding context
 * re-resolves the property and rebinds the label.
 */
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace PelroTro.Core.Components.Cards;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class RadListFieldView : VerticalStackLayout
{
    /// <summary>
    /// Null when the BindingContext is not a RadListField, and most methods below return early in
    /// that case.
    /// </summary>
    private RadListField Field => BindingContext as RadListField;

    public static BindableProperty LabelProperty = BindableProperty.Create(
        nameof(Label), typeof(string), typeof(RadListFieldView), string.Empty, BindingMode.TwoWay,
        propertyChanged: LabelPropertyChanged);

    public string Label
    {
        get => (string)GetValue(LabelProperty);
        set => SetValue(LabelProperty, value);
    }

    private static void LabelPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is RadListFieldView view)
        {
            // Label and Value only push text into the named child elements. They are not reflected
            // back from the item.
            view.label.Text = (string)newValue;
        }
    }

    public static BindableProperty ValueProperty = BindableProperty.Create(
        nameof(Value), typeof(string), typeof(RadListFieldView), string.Empty, BindingMode.TwoWay,
        propertyChanged: ValuePropertyChanged);

    public string Value
    {
        get => (string)GetValue(ValueProperty);
        set => SetValue(ValueProperty, value);
    }

    private static void ValuePropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is RadListFieldView view)
        {
            view.value.Text = (string)newValue;
        }
    }

    public static BindableProperty CurrentItemProperty = BindableProperty.Create(
        nameof(CurrentItem), typeof(object), typeof(RadListFieldView), null, BindingMode.TwoWay,
        propertyChanged: CurrentItemPropertyChanged);

    public object CurrentItem
    {
        get => GetValue(CurrentItemProperty);
        set => SetValue(CurrentItemProperty, value);
    }

    private static void CurrentItemPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is RadListFieldView view)
        {
            // Unsubscribing the old item first means a replaced item can no longer redraw this
            // view.
            if (oldValue is INotifyPropertyChanged oldItem)
                oldItem.PropertyChanged -= view.OnCurrentItemPropertyChanged;
            if (newValue is INotifyPropertyChanged newItem)
                newItem.PropertyChanged += view.OnCurrentItemPropertyChanged;

            // If items are different types - update field
            if (newValue?.GetType() != oldValue?.GetType())
            {
                view.UpdateCurrentProperty();
            }
            
            view.UpdateValue();
        }
    }

    /// <summary>
    /// Resolved from Field.FieldName on CurrentItem's type. It is null when that type has no public
    /// property of that name, which leaves the value text empty.
    /// </summary>
    private PropertyInfo _currentProperty;
    private object _previousValue = null;

    public RadListFieldView()
	{
		InitializeComponent();
	}

    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();

        UpdateField();
        // The label's text comes from the context's Label path with the context itself as the
        // source.
        label.SetBinding(RadLabel.TextProperty, new Binding(nameof(Label), source: BindingContext));
    }

    private void UpdateField()
    {
        if (Field == null)
        {
            return;
        }

        // A blank FieldName skips resolution, so any previously cached property stays in place.
        if (BindingContext is RadListField field && !string.IsNullOrWhiteSpace(field.FieldName))
        {
            UpdateCurrentProperty();
            UpdateValue();
        }
    }

    private void UpdateCurrentProperty()
    {
        if (CurrentItem != null && Field != null)
        {
            _currentProperty = CurrentItem.GetType().GetProperty(Field.FieldName);
        }
    }

    private void OnCurrentItemPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (Field == null)
        {
            return;
        }

        // Changes to any other property of the item are ignored.
        if (e.PropertyName == Field.FieldName)
        {
            UpdateValue();
        }
    }

    private void UpdateValue()
    {
        // A null result clears the displayed value rather than leaving stale text.
        var text = GetFormattedValue() ?? string.Empty;
        value.Text = text;
    }

    private string GetFormattedValue()
    {
        if (_currentProperty == null || Field == null || CurrentItem == null)
            return null;

        var currentValue = _currentProperty.GetValue(CurrentItem);
        if (currentValue == null)
            return null;

        if (_previousValue == currentValue)
        {
            return value?.Text;
        }

        try
        {
            // Number and Currency use IFormattable with the current culture. For example, decimal
            // 1234.5 with "N2" under en-US gives "1,234.50". Date kinds are formatted only for
            // DateTime values; anything else falls through to ToString.
            switch (Field.FieldType)
            {
                case RadListField.FieldTypeIndex.Number:
                case RadListField.FieldTypeIndex.Currency:
                    if (currentValue is IFormattable formattable)
                        return formattable.ToString(Field.Format, CultureInfo.CurrentCulture);
                    break;

                case RadListField.FieldTypeIndex.Date:
                case RadListField.FieldTypeIndex.Time:
                case RadListField.FieldTypeIndex.DateTime:
                    if (currentValue is DateTime dateTime)
                        return dateTime.ToString(Field.Format, CultureInfo.CurrentCulture);
                    break;
            }
        }
        catch (FormatException)
        {
        }

        // Reached for unmatched types, other field types, or a format string rejected with
        // FormatException.
        return currentValue.ToString();
    }

    private void fieldView_Unloaded(object sender, EventArgs e)
    {
    }
}
