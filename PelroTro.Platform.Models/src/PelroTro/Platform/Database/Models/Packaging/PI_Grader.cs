/*
 * A grader lookup that adds the facility it belongs to.
 */
using PelroTro.Platform.Models.DataModels;
using PelroTro.Platform.Models.DataModels.Packaging.Database;

namespace PelroTro.Platform.Database.Models.Packaging;

[RadPackagingEntity("PI_Grader", true)]
public class PI_Grader : RadLookupEntityBase
{
    public int FacilityId { get; set; }
}
