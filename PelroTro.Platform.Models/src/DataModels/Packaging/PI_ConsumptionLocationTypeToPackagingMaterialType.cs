/*
 * Link row that pairs a consumption location type id with a packaging material type id and stores
 * its own IsDeleted flag.
 */
using System.ComponentModel.DataAnnotations;
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Packaging.Database;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Packaging
{
	[RadPackagingEntity(nameof(PI_ConsumptionLocationTypeToPackagingMaterialType))]
	public class PI_ConsumptionLocationTypeToPackagingMaterialType : RadEntityBase
	{
		/// <summary>
		/// With AutoIncrement the database assigns Id on insert, so new rows can leave it at 0.
		/// </summary>
		[PrimaryKey, AutoIncrement]
		public int Id { get; set; }
		public int ConsumptionLocationTypeId { get; set; }
		public int PackagingMaterialTypeId { get; set; }
		public bool IsDeleted { get; set; }
	}
}
