/*
 * Finding type row that defines how a finding's value is captured: data type, length limits, value
 * range, decimals, yes/no captions, date/time flags, options or a result set. It repeats most
 * Q_AttributeType columns.
 */
using System.ComponentModel.DataAnnotations;
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Quality.Database;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{
	[RadQualityEntity(nameof(Q_FindingType))]
	public class Q_FindingType : RadEntityBase
	{
		[PrimaryKey]
		public int Id { get; set; }

		public string? Caption { get; set; }

		public string? DataType { get; set; }

		/// <summary>
		/// Unlike Q_AttributeType, these limits are int? and the value bounds are double? rather
		/// than decimal?, so copying between the two types needs explicit conversion.
		/// </summary>
		public int? MinCharacters { get; set; }
		public int? MaxCharacters { get; set; }
		public double? MinValue { get; set; }
		public double? MaxValue { get; set; }
		public bool MemoField { get; set; }
		public int? DecimalPlaces { get; set; }
		public string? AffirmativeValue { get; set; }
		public string? NegativeValue { get; set; }
		public bool? DefaultToAffirmative { get; set; }
		public bool? TimeOnly { get; set; }
		public bool? DateOnly { get; set; }
		public bool? DefaultToEmpty { get; set; }
		public string? Options { get; set; }
		public int? ResultSetId { get; set; }
		public string? ResultSet { get; set; }
		public bool IsMultiSelect { get; set; }
		public string Description { get; set; } = string.Empty;
	}

}
