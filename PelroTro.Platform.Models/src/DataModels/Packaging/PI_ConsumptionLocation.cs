/*
 * Table row for a packaging consumption location, holding plain integer ids for its facility,
 * grader and location type.
 */
using System.ComponentModel.DataAnnotations;
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Packaging.Database;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Packaging
{
	[RadPackagingEntity(nameof(PI_ConsumptionLocation))]
	public class PI_ConsumptionLocation : RadEntityBase
	{
		/// <summary>
		/// Without AutoIncrement, the caller must set a unique Id before inserting.
		/// </summary>
		[PrimaryKey]
		public int Id { get; set; }
		public int FacilityId { get; set; }
		public string Code { get; set; } = string.Empty;
		public string Description { get; set; } = string.Empty;
		public int GraderId { get; set; }
		public int ConsumptionLocationTypeId { get; set; }
	}
}
