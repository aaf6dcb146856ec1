using System.ComponentModel;
using System.Globalization;

namespace PelroTro.Core.MarkupExtensions;

/// <summary>
/// Converts a member name (any case) to a value of the given enum type.
/// </summary>
public class StringToEnumTypeConverter(Type enumType) : TypeConverter
{
    public override bool CanConvertFrom(ITypeDescriptorContext? context, Type sourceType) => sourceType == typeof(string);

    public override object? ConvertFrom(ITypeDescriptorContext? context, CultureInfo? culture, object value) =>
        Enum.Parse(enumType, (string)value, true);
}
