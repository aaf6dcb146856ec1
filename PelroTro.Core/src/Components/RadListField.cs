namespace PelroTro.Core.Components;

/// <summary>
/// Describes one field a list card shows: which property of the item, its caption, and how its value
/// is formatted (a .NET format string such as "N2", "C2" or "dd/MM/yyyy").
/// </summary>
public class RadListField
{
    public enum FieldTypeIndex
    {
        Number,
        Currency,
        Date,
        Time,
        DateTime
    }

    public string FieldName { get; set; } = string.Empty;
    public string Label { get; set; } = string.Empty;
    public string? Format { get; set; }
    public FieldTypeIndex FieldType { get; set; }
}
