/*
 * Custom text-select item row for a finding type, holding a description. Its FindingTypeId, unlike
 * the link ids in the other files, is not indexed.
 */
using System.ComponentModel.DataAnnotations;
using PelroTro.Interfaces.Models;
using SQLite;
using PelroTro.Platform.Models.DataModels.Quality.Database;

namespace PelroTro.Platform.Models.DataModels.Quality
{
	[RadQualityEntity(nameof(Q_TextSelectCustomFindingItem))]
	public class Q_TextSelectCustomFindingItem : RadEntityBase
	{
		[PrimaryKey]
		public int Id { get; set; }
		public int FindingTypeId { get; set; }
		public string Description { get; set; } = string.Empty;
	}

}
