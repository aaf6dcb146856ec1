using System.ComponentModel.DataAnnotations;
using PelroTro.Interfaces.Models;
using SQLite;
using PelroTro.Platform.Models.DataModels.Quality.Database;

namespace PelroTro.Platform.Models.DataModels.Quality
{
	/// <summary>
	/// Local table for attribute types. Its numeric, character and decimal limits are nullable, so
	/// null means no limit was given.
	/// </summary>
	[RadQualityEntity(nameof(Q_AttributeType))]
	public class Q_AttributeType : RadEntityBase
	{
		/// <summary>
		/// Describes the type of data for attributes
		/// </summary>
		public enum DataTypeIndex
		{
			/// <summary>
			/// Text
			/// </summary>
			Text = 1,
			/// <summary>
			/// Numeric
			/// </summary>
			Numeric = 2,

			/// <summary>
			/// Combo box type data
			/// </summary>
			TextSelect = 3,
			/// <summary>
			/// Bool
			/// </summary>
			Boolean = 4,
			/// <summary>
			/// For lookup data
			/// </summary>
			Lookup = 5,

			/// <summary>
			/// Date/Time - user picker
			/// </summary>
			DateTime = 6
		}

		[PrimaryKey]
		public int Id { get; set; }
		/// <summary>
		/// Holds one of the DataTypeIndex values, for example 5 for Lookup. DataType is a separate
		/// string that this class does not derive from it.
		/// </summary>
		public int AttributeTypeDataTypeId { get; set; }
		public string? DataType { get; set; }
		/// <summary>
		/// Character and value limits are stored as decimal here, while Q_FindingType stores them
		/// as int and double.
		/// </summary>
		public decimal? MinCharacters { get; set; }
		public decimal? MaxCharacters { get; set; }
		public bool MemoField { get; set; }
		public int? DecimalPlaces { get; set; }
		public string? AffirmativeValue { get; set; }
		public string? NegativeValue { get; set; }
		public bool? DefaultToAffirmative { get; set; }
		public string? SystemProvider { get; set; }
		public string? AttributeTypeLookup { get; set; }
		public bool? DateOnly { get; set; }
		public bool? TimeOnly { get; set; }
		public bool? DefaultToEmpty { get; set; }
		public string? Options { get; set; }
		public decimal? MinValue { get; set; }
		public decimal? MaxValue { get; set; }
		public bool IsMultiSelect { get; set; }
		public string Description { get; set; } = string.Empty;
	}
}
