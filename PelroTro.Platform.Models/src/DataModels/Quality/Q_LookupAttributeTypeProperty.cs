/*
 * Property row of a lookup attribute type. It shares the AttributeTypeId key of
 * Q_LookupAttributeType and holds a name, display name, display type, an integer field type and
 * flags. It declares no primary key of its own.
 */
using System.ComponentModel.DataAnnotations;
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Quality.Database;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{
	[RadQualityEntity(nameof(Q_LookupAttributeTypeProperty))]
	public class Q_LookupAttributeTypeProperty : RadEntityBase
	{
		public int AttributeTypeId { get; set; }
		public string Name { get; set; } = string.Empty;
		public string DisplayName { get; set; } = string.Empty;

		public string DisplayType { get; set; } = string.Empty;

		public int FieldType { get; set; }
		public bool IsExplicit { get; set; }
		public bool IsId { get; set; }

	}
}
