/*
 * Records a report produced for an assessment. The file's name and MIME-style content type are
 * kept here, and its content is referenced through the nullable StoredAttachmentId.
 */
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Quality.Database;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{
    [RadQualityEntity("Q_AssessmentReport", true)]
    public class Q_AssessmentReport : RadEntityBase
    {
        #region Local Fields

        /// <summary>
        /// Assigned by SQLite on insert.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public int AssessmentId { get; set; }

        public int? StoredAttachmentId { get; set; }

        #endregion Local Fields

        #region Web Fields

        public string ReportName { get; set; } = string.Empty;

        public string ContentType { get; set; } = string.Empty;

        #endregion Web Fields
    }
}
