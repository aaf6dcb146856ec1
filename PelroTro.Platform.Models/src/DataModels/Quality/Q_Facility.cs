/*
 * Quality facility lookup row whose string columns default to empty rather than null.
 */
using PelroTro.Platform.Models.DataModels.Quality.Database;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{
	[RadQualityEntity(nameof(Q_Facility))]
	public class Q_Facility : RadLookupEntityBase
	{
		public bool Active { get; set; }
		public string CurrentSeason { get; set; } = "";
		public string Seasons { get; set; } = "";
		/// <summary>
		/// Indexed, so queries that filter on RowVersion can use the index.
		/// </summary>
		[Indexed]
		public string RowVersion { get; set; } = "";
	}
}
