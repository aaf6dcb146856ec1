/*
 * A settable implementation of IReadOnlyAttribute that holds one attribute's type ids and its
 * value in each supported form, plus display text.
 */
using PelroTro.Platform.Models.Interfaces;

namespace PelroTro.Platform.ApiClient.Services.Quality.Attributes.Models;
public class ReadOnlyAttribute : IReadOnlyAttribute
{
    public int AttributeTypeId { get; set; }

    public int? AttributeTypeDataTypeId { get; set; }

    public bool? ValueBoolean { get; set; }

    public DateTime? ValueDateTime { get; set; }

    public int? KeyLookup { get; set; }

    public IEnumerable<int>? KeyLookups { get; set; } = null!;

    public double? ValueNumeric { get; set; }

    public string? ValueText { get; set; }

    public string? ValueTextSelect { get; set; }

    /// <summary>
    /// The null! initializers here and on KeyLookups and ReportingValueAsString leave these values
    /// null until they are assigned.
    /// </summary>
    public IEnumerable<string> ValueTextSelects { get; set; } = null!;

    public string ReportingValueAsString { get; set; } = null!;
}
