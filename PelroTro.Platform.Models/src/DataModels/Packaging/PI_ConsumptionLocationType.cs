/*
 * Packaging consumption location type row with a code and description, plus its links to material
 * types, which exist only in memory.
 */
using System.ComponentModel.DataAnnotations;
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Packaging.Database;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Packaging
{
	[RadPackagingEntity(nameof(PI_ConsumptionLocationType))]
	public class PI_ConsumptionLocationType : RadEntityBase
	{
		[PrimaryKey]
		public int Id { get; set; }

		public string Code { get; set; } = string.Empty;
		public string Description { get; set; } = string.Empty;

		/// <summary>
		/// sqlite-net skips this list on save and load, so it starts empty and changes only when
		/// code assigns it.
		/// </summary>
		[Ignore]
		public List<PI_ConsumptionLocationTypeToPackagingMaterialType> ConsumptionLocationTypeToPackagingMaterialTypes { get; set; } = new List<PI_ConsumptionLocationTypeToPackagingMaterialType>();
	}
}
