/*
 * Provider data summary row holding key name and value, code, description and display text for one
 * entry. It is indexed by provider data id and attribute type id, and its Fields exist only in
 * memory.
 */
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Quality.Database;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{
	[RadQualityEntity(nameof(Q_ProviderDataSummaryRecord))]
	public class Q_ProviderDataSummaryRecord : RadEntityBase
	{
		[PrimaryKey, AutoIncrement]
		public int Id { get; set; }
		[Indexed]
		public int ProviderDataId { get; set; }
		[Indexed]
		public int AttributeTypeId { get; set; }
		public int PrimaryKeyRecordId { get; set; }
		public string? PrimaryKeyName { get; set; }
		public int PrimaryKeyValue { get; set; }
		public string? Code { get; set; }
		public string? Description { get; set; }
		public string? LookupDisplay { get; set; }
		/// <summary>
		/// Starts as an empty array rather than null, and sqlite-net neither saves nor loads it.
		/// </summary>
		[Ignore]
		public IEnumerable<Q_ProviderDataRecordField> Fields { get; set; } = Array.Empty<Q_ProviderDataRecordField>();
	}
}
