/*
 * One named, typed field value stored as nullable strings, with an IsId flag.
 */
using System.ComponentModel.DataAnnotations;
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Quality.Database;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{
	[RadQualityEntity(nameof(Q_ProviderDataRecordField))]
	public class Q_ProviderDataRecordField : RadEntityBase
	{
		[PrimaryKey, AutoIncrement]
		public int Id { get; set; }

		/// <summary>
		/// Indexed, so lookups by this value can use the index.
		/// </summary>
		[Indexed]
		public int ProviderDataSummaryRecord { get; set; }
		public string? Name { get; set; }
		public string? Value { get; set; }
		public string? Type { get; set; }
		public bool IsId { get; set; }
	}
}
