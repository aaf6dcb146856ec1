/*
 * One item of a result set with an optional rank, a description and a colour string, indexed by
 * ResultSetId.
 */
using System.ComponentModel.DataAnnotations;
using PelroTro.Interfaces.Models;
using SQLite;
using PelroTro.Platform.Models.DataModels.Quality.Database;

namespace PelroTro.Platform.Models.DataModels.Quality
{
	[RadQualityEntity(nameof(Q_ResultSetItem))]
	public class Q_ResultSetItem : RadEntityBase
	{
		[PrimaryKey]
		public int Id { get; set; }
		[Indexed]
		public int ResultSetId { get; set; }
		/// <summary>
		/// Nullable, so an item may have no rank.
		/// </summary>
		public int? Rank { get; set; }
		public string Description { get; set; } = string.Empty;
		public string RadColour { get; set; } = string.Empty;
	}
}
