/*
 * One range of a validation table, running from RangeStartValue to RangeEndValue, with attribute
 * rows attached only in memory.
 */
using System.ComponentModel.DataAnnotations;
using PelroTro.Interfaces.Attributes;
using PelroTro.Interfaces.Models;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{
	[RadEntity(nameof(Q_RangeValidationTableItem))]
	public class Q_RangeValidationTableItem : RadEntityBase
	{
		/// <summary>
		/// Not AutoIncrement, so the caller supplies the Id.
		/// </summary>
		[PrimaryKey]
		public int Id { get; set; }
		public int RangeValidationTableId { get; set; }
		public double RangeStartValue { get; set; }
		public double RangeEndValue { get; set; }

		[Ignore]
		public List<Q_RangeValidationTableItemAttribute> Attributes { get; set; } = new List<Q_RangeValidationTableItemAttribute>();
	}
}
