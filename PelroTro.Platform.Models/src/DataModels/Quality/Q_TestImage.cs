/*
 * Test image row that implements IAssessmentImage and links to a test, an optional attachment and
 * a web image id.
 */
using System.ComponentModel.DataAnnotations;
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Quality.Database;
using PelroTro.Platform.Models.DataModels.Quality.Interfaces;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{
	[RadQualityEntity(nameof(Q_TestImage))]
	public class Q_TestImage : RadEntityBase, IAssessmentImage
	{
		[PrimaryKey, AutoIncrement]
		public int Id { get; set; }
		public int WebTestImageId { get; set; }
		public int TestId { get; set; }
		public int? StoredAttachmentId { get; set; }
		/// <summary>
		/// Computed and not stored. It is true only when DeletedDate is set and earlier than local
		/// now, so a date one hour ahead reads false until that hour passes.
		/// </summary>
		[Ignore]
		public bool IsDeleted => this.DeletedDate != null && this.DeletedDate < DateTime.Now;
		public string Comments { get; set; } = string.Empty;
	}
}
