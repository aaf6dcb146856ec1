/*
 * A packaging material lookup with default scan quantity, material type and batch-tracking flag.
 * Its supplier links are kept in separate rows.
 */
using System.Collections.Generic;
using PelroTro.Platform.Models.DataModels;
using PelroTro.Platform.Models.DataModels.Packaging.Database;
using SQLite;

namespace PelroTro.Platform.Database.Models.Packaging;

[RadPackagingEntity("PI_PackagingMaterial", true)]
public class PI_PackagingMaterial : RadLookupEntityBase
{
    public decimal DefaultScanQuantity { get; set; }
    public int PackagingMaterialTypeId { get; set; }
    public bool BatchTracking { get; set; }

    /// <summary>
    /// Not stored with the row; it starts as an empty list through a collection expression.
    /// </summary>
    [Ignore]
    public List<PI_PackagingMaterialToPackagingMaterialSupplier> PackagingMaterialToPackagingSuppliers { get; set; } =
        [];
}
