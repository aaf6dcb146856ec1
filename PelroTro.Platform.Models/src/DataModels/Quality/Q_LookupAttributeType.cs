/*
 * Lookup attribute type settings: the entity, primary key and code field names, description
 * fields, an optional parent attribute type and barcode settings. Properties and LookupColumns
 * live in memory; the column list is persisted through LookupColumnsString.
 */
using System.ComponentModel.DataAnnotations;
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Quality.Database;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{
	[RadQualityEntity(nameof(Q_LookupAttributeType))]
	public class Q_LookupAttributeType : RadEntityBase
	{
		/// <summary>
		/// The values are powers of two, so they combine: Filters | ForeignKey = 5. None = 0 means
		/// no flag is set.
		/// </summary>
		[Flags]
		public enum FieldTypeIndex
		{
			None = 0,
			Filters = 1,
			DisplayColumn = 2,
			ForeignKey = 4,
			ForeignKeyMulti = 8
		}

		[PrimaryKey]
		public int AttributeTypeId { get; set; }
		public string EntityName { get; set; } = string.Empty;
		public string PrimaryKeyName { get; set; } = string.Empty;

		public string CodeFieldName { get; set; } = string.Empty;


		public int? DependsOnAttributeTypeId { get; set; }
		public string DescriptionFieldNames { get; set; } = string.Empty;
		public string PreloadDataMessage { get; set; } = string.Empty;
		public bool IsEnquiry { get; set; }
		public bool ExcludeFromFiltering { get; set; }
		/// <summary>
		/// Null and 0 both mean there is no parent; only a nonzero id makes the type dependent.
		/// </summary>
		[Ignore]
		public bool IsDependent => DependsOnAttributeTypeId.HasValue && DependsOnAttributeTypeId.Value != 0;

		[Ignore]
		public List<Q_LookupAttributeTypeProperty> Properties { get; set; } = new List<Q_LookupAttributeTypeProperty>();

		[Ignore]
		public List<string> LookupColumns { get; set; } = new List<string>();

		public int BarcodeProcessorMethodId { get; set; }

		public string BarcodeProcessorRegex { get; set; } = string.Empty;
		public bool IsProviderLookupFieldAction { get; set; }

		/// <summary>
		/// Stored in place of the ignored LookupColumns: ["Code","Name"] becomes "Code;Name".
		/// Setting "" gives one empty entry, setting null throws, and a name that contains ';'
		/// splits in two.
		/// </summary>
		public string LookupColumnsString
		{
			get => string.Join(";", this.LookupColumns);
			set => this.LookupColumns = value.Split(';').ToList();
		}
	}
}
