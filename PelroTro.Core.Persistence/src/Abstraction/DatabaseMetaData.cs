using PelroTro.Interfaces.Attributes;
using SQLite;

namespace PelroTro.Core.Persistence.Abstraction
{
  /// <summary>
  /// Represents an entity descriptor containing metadata about an entity.
  /// </summary>
  public class EntityDescriptor
  {
    /// <summary>
    /// Gets or sets the name of the table associated with the entity.
    /// </summary>
    public required string TableName { get; set; }

    /// <summary>
    /// Gets or sets the type of the entity.
    /// </summary>
    public required Type Type { get; set; }

    /// <summary>
    /// Gets or sets the name of the module the entity belongs to.
    /// </summary>
    public required string ModuleName { get; set; }

    /// <summary>
    /// Gets or sets the maximum row version.
    /// </summary>
    public int MaxRowVersion { get; set; } = 0;

    /// <summary>
    /// Gets or sets the row count of the entity.
    /// </summary>
    public int RowCount { get; set; } = 0;

    /// <summary>
    /// Gets or sets a value indicating whether the table is reset on reset.
    /// </summary>
    public bool DeleteOnReset { get; set; } = true;

    /// <summary>
    /// Gets or sets the color RGB of the entity.
    /// </summary>
    public string ColorRgb { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets a value indicating whether the entity is sensitive.
    /// </summary>
    public bool IsSensitive { get; set; } = false;
  }


  /// <summary>
  /// Shorthand for core entities, fixing the module name and the display color.
  /// </summary>
  public class RadCoreEntity : RadEntityAttribute
  {
    public RadCoreEntity(string name, bool deleteOnReset = true) : base(name, deleteOnReset)
    {
      ModuleName = "Core";
      ColorRgb = "#7FFFD4";
    }
  }
}
