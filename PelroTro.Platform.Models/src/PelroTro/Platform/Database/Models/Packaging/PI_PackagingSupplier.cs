/*
 * A packaging supplier lookup, using only the base lookup columns.
 */
using PelroTro.Platform.Models.DataModels;
using PelroTro.Platform.Models.DataModels.Packaging.Database;

namespace PelroTro.Platform.Database.Models.Packaging;

[RadPackagingEntity("PI_PackagingSupplier", true)]
public class PI_PackagingSupplier : RadLookupEntityBase
{
}
