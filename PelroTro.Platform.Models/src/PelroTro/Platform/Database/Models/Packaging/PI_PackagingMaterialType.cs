/*
 * A packaging material type lookup, using only the base lookup columns.
 */
using PelroTro.Platform.Models.DataModels;
using PelroTro.Platform.Models.DataModels.Packaging.Database;

namespace PelroTro.Platform.Database.Models.Packaging;

[RadPackagingEntity("PI_PackagingMaterialType", true)]
public class PI_PackagingMaterialType : RadLookupEntityBase
{
}
