/*
 * Range validation table header with a description and items that live only in memory. It is
 * tagged with plain RadEntity, so RadQualityEntity's module name is not applied.
 */
using System.ComponentModel.DataAnnotations;
using PelroTro.Interfaces.Attributes;
using PelroTro.Interfaces.Models;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{
	[RadEntity(nameof(Q_RangeValidationTable))]
	public class Q_RangeValidationTable : RadEntityBase
	{
		[PrimaryKey]
		public int Id { get; set; }
		public string Description { get; set; } = string.Empty;

		[Ignore]
		public List<Q_RangeValidationTableItem> Items { get; set; } =
			new List<Q_RangeValidationTableItem>();
	}
}
