/*
 * Attribute value row for one range item, with numeric, boolean, text and lookup key columns. None
 * is nullable, so an unused column holds its default of 0, false or empty.
 */
using System.ComponentModel.DataAnnotations;
using PelroTro.Interfaces.Attributes;
using PelroTro.Interfaces.Models;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{
	[RadEntity(nameof(Q_RangeValidationTableItemAttribute))]
	public class Q_RangeValidationTableItemAttribute : RadEntityBase
	{
		[PrimaryKey]
		public int Id { get; set; }
		public int RangeValidationTableItemId { get; set; }
		public int AttributeTypeId { get; set; }
		public int KeyLookup { get; set; }
		public double ValueNumeric { get; set; }
		public bool ValueBool { get; set; }
		public string ValueText { get; set; } = string.Empty;
	}
}
