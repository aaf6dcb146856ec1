/*
 * Result set header row with an optional description and an Id the caller must assign, since it is
 * not AutoIncrement.
 */
using System.ComponentModel.DataAnnotations;
using PelroTro.Interfaces.Models;
using SQLite;
using PelroTro.Platform.Models.DataModels.Quality.Database;

namespace PelroTro.Platform.Models.DataModels.Quality
{
	[RadQualityEntity(nameof(Q_ResultSet))]
	public class Q_ResultSet : RadEntityBase
	{
		[PrimaryKey]
		public int Id { get; set; }
		public string? Description { get; set; }
	}
}
