/*
 * XAML markup extension that yields a one-way binding whose value switches between phone, tablet
 * and default settings. ProvideValue converts each setting once, with an explicit converter type
 * or one picked from the target property's type. It stores the results in a new ViewModeSource and
 * binds to that source's Value property. A static constructor hooks display changes and, when
 * available, the current Shell page's size changes. Both lead to a ViewModeChangedMessage sent
 * through the weak messenger, which every ViewModeSource uses to re-raise Value.
 */
using CommunityToolkit.Mvvm.Messaging;
using PelroTro.Core.Extensions;
using PelroTro.Core.MarkupExtensions;
using Microsoft.Extensions.DependencyInjection;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace PelroTro.Core.Layouts;

[RequireService([typeof(IProvideValueTarget)])]
[ContentProperty(nameof(Default))]
public class ViewModeExtension : IMarkupExtension<BindingBase>, IMarkupExtension
{
    public Type TypeConverter { get; set; }
    public object Default { get; set; }

    public object Phone { get; set; }
    public object Tablet { get; set; }

    /// <summary>
    /// Last phone state seen by CheckViewModeChanged; it starts false, so the first size change on
    /// a phone-sized page sends a message.
    /// </summary>
    static bool _isPhone = false;
    static object _lock = new object();

    /// <summary>
    /// Runs once, on first use of the extension. If Shell.Current and its current page exist
    /// then, only that page's size changes are watched.
    /// </summary>
    static ViewModeExtension()
    {
        DeviceDisplay.MainDisplayInfoChanged += (_, _) => WeakReferenceMessenger.Default.Send(new ViewModeChangedMessage());
        var page = Shell.Current?.CurrentPage;
        if (page is not null)
            page.SizeChanged += (_, _) => CheckViewModeChanged();
    }

    private static void CheckViewModeChanged()
    {
        // TryEnter skips the check instead of waiting when another thread holds the lock, so
        // overlapping size events are dropped rather than queued.
        if (Monitor.TryEnter(_lock))
        {
            try
            {
                var isPhone = ViewModeSource.IsPhone();
                if (_isPhone != isPhone)
                {
                    _isPhone = isPhone;
                    WeakReferenceMessenger.Default.Send(new ViewModeChangedMessage());
                }
            }
            finally
            {
                Monitor.Exit(_lock);
            }
        }
    }

    public class ViewModeChangedMessage
    {
        public bool IsPhone { get; set; }
        public ViewModeChangedMessage()
        {
            IsPhone = ViewModeSource.IsPhone();
        }
    }

    public BindingBase ProvideValue(IServiceProvider serviceProvider)
    {
        if (serviceProvider == null)
            throw new ArgumentNullException(nameof(serviceProvider));

        var targetProperty = serviceProvider.GetService(typeof(IProvideValueTarget)) as IProvideValueTarget;

        // Null when the target isn't a BindableProperty, in which case only an explicit
        // TypeConverter applies.
        var type = (targetProperty?.TargetProperty as BindableProperty)?.ReturnType;
        TypeConverter converter = null;
        if (TypeConverter is not null)
            converter = (System.ComponentModel.TypeConverter)Activator.CreateInstance(TypeConverter);
        if (converter is null && type != null)
        {
            converter = GetDefaultTypeConverter(type);
        }


        var source = new ViewModeSource
        {
            DefaultValue = GetValue(Default, converter)
        };
        source.PhoneValue = GetValue(Phone, converter);
        source.TabletValue = GetValue(Tablet, converter);

        return new Binding()
        {
            Mode = BindingMode.OneWay,
            Path = nameof(ViewModeSource.Value),
            Source = source
        };
    }

    object GetValue(object value, TypeConverter converter)
    {
        // Example: Phone = null and Default = "8" give a PhoneValue converted from "8", the same
        // as DefaultValue.
        var newValue = value ?? Default;
        if (newValue is not null && converter is not null)
        {
            return converter.ConvertFromInvariantString(newValue.ToString() ?? string.Empty);
        }
        return newValue;
    }

    TypeConverter GetDefaultTypeConverter(Type targetType)
    {
        if (targetType == typeof(ColumnDefinitionCollection)) return new ColumnDefinitionCollectionTypeConverter();
        if (targetType == typeof(LayoutOptions)) return new LayoutOptionsConverter();
        if (targetType == typeof(Microsoft.Maui.Layouts.FlexBasis)) return new Microsoft.Maui.Converters.FlexBasisTypeConverter();
        if (targetType.IsEnum) return new StringToEnumTypeConverter(targetType);
        // Any type not listed gets null, so GetValue passes its values through unconverted.
        return null;
    }

    object? IMarkupExtension.ProvideValue(IServiceProvider serviceProvider)
    {
        return ProvideValue(serviceProvider);
    }
}
