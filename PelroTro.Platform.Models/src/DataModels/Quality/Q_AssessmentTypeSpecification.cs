/*
 * A specification document attached to an assessment type. It has a description, file name and
 * type, and an optional local attachment. FindingTypeIds is not stored with this row, and the
 * finding types appear to be held as separate rows elsewhere.
 */
using System.Collections.Generic;
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Quality.Database;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{
    [RadQualityEntity("Q_AssessmentTypeSpecification", true)]
    public class Q_AssessmentTypeSpecification : RadEntityBase
    {
        #region Web Fields
        [PrimaryKey]
        public int Id { get; set; }

        public int AssessmentTypeId { get; set; }

        /// <summary>
        /// Identifies the document at its source, while StoredAttachmentId points to the local
        /// copy.
        /// </summary>
        public int DocumentId { get; set; }

        public string Description { get; set; } = string.Empty;

        public string FileName { get; set; } = string.Empty;

        public string FileType { get; set; } = string.Empty;

        /// <remarks>
        /// Attached files are stored locally and is the Id of the parent StoredAttachment
        /// </remarks>
        public int? StoredAttachmentId { get; set; }

        /// <summary>
        /// Nullable but initialized to an empty list, so it is null only if something sets it to
        /// null.
        /// </summary>
        [Ignore]
        public List<int>? FindingTypeIds { get; set; } = new List<int>();

        #endregion Web Fields
    }
}
