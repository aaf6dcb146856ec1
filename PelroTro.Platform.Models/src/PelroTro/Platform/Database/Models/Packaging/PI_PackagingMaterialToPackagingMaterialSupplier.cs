/*
 * A link row pairing one packaging material with one supplier, keyed by its own auto-incremented
 * Id.
 */
using PelroTro.Interfaces.Attributes;
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Packaging.Database;
using SQLite;

namespace PelroTro.Platform.Database.Models.Packaging;

[RadPackagingEntity("PI_PackagingMaterialToPackagingMaterialSupplier", true)]
public class PI_PackagingMaterialToPackagingMaterialSupplier : RadEntityBase
{
    /// <summary>
    /// Nullable, so an unsaved row can hold null; SQLite assigns the value on insert.
    /// </summary>
    [PrimaryKey]
    [AutoIncrement]
    public int? Id { get; set; }

    public int PackagingMaterialId { get; set; }

    public int PackagingSupplierId { get; set; }

    /// <summary>
    /// Returns the two ids joined by " - ", so material 12 with supplier 4 gives "12 - 4".
    /// </summary>
    public string AsReadableCaption()
    {
        return $"{PackagingMaterialId} - {PackagingSupplierId}";
    }
}
