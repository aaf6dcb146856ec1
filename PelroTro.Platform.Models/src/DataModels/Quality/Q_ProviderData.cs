/*
 * Provider data header row with an auto-assigned Id, scoped to a facility and a season, with type
 * and display strings.
 */
using System.ComponentModel.DataAnnotations;
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Quality.Database;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{
	[RadQualityEntity(nameof(Q_ProviderData))]
	public class Q_ProviderData : RadEntityBase
	{
		[PrimaryKey, AutoIncrement]
		public int Id { get; set; }
		public int FacilityId { get; set; }
		public int SeasonId { get; set; }
		public string? ProviderDataType { get; set; }
		public string? DisplayType { get; set; }
	}
}
