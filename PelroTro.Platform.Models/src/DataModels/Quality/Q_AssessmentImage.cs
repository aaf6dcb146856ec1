/*
 * Describes a photo attached to an assessment, and optionally to one of its findings, as a SQLite
 * row. The image itself is referenced through StoredAttachmentId. Deletion is read from the
 * inherited DeletedDate rather than stored as a flag.
 */
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Quality.Database;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{
    [RadQualityEntity("Q_AssessmentImage", true)]
    public class Q_AssessmentImage : RadEntityBase, PelroTro.Platform.Models.DataModels.Quality.Interfaces.IAssessmentImage
    {
        #region Local Fields
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public int? WebAssessmentImageId { get; set; }

        public int AssessmentId { get; set; }

        /// <summary>
        /// Null when the image belongs to the assessment as a whole rather than to a finding.
        /// </summary>
        public int? AssessmentFindingId { get; set; }

        public int? StoredAttachmentId { get; set; }

        /// <summary>
        /// Not stored. It is true only when DeletedDate is set and already earlier than the local
        /// clock; a future DeletedDate still reads as not deleted.
        /// </summary>
        [Ignore]
        public bool IsDeleted
        {
            get
            {
                if (DeletedDate != null)
                {
                    return DeletedDate < System.DateTime.Now;
                }

                return false;
            }
        }

        #endregion Local Fields

        #region Web Fields

        public string Comments { get; set; } = string.Empty;

        #endregion Web Fields
    }

}
