/*
 * Quality control person row with names, identifiers, a certification flag, an active flag and a
 * facility id string.
 */
using System.ComponentModel.DataAnnotations;
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Quality.Database;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{
	[RadQualityEntity(nameof(Q_PeopleQualityControl))]
	public class Q_PeopleQualityControl : RadEntityBase
	{
		[PrimaryKey]
		public int Id { get; set; }

		public string? FirstName { get; set; }
		public string? LastName { get; set; }

		/// <summary>
		/// Computed and not stored. Null parts become empty, so a null FirstName with LastName "X"
		/// gives " X".
		/// </summary>
		[Ignore]
		public string FullName => this.FirstName + " " + this.LastName;

		public string? ZapId { get; set; }
		public bool IsCertified { get; set; }
		public string? Pin { get; set; }

		public bool IsActive { get; set; }
		public string? FacilityIDs { get; set; }
	}
}
