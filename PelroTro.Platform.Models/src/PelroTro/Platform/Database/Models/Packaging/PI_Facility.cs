/*
 * A facility lookup, using only the base lookup columns.
 */
using PelroTro.Platform.Models.DataModels;
using PelroTro.Platform.Models.DataModels.Packaging.Database;

namespace PelroTro.Platform.Database.Models.Packaging;

[RadPackagingEntity("PI_Facility", true)]
public class PI_Facility : RadLookupEntityBase
{
}
