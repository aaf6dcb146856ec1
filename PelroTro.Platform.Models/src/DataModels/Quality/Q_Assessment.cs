using System;
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Quality.Database;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{
    /// <summary>
    /// Locally created assessment, synced to the web copy whose id is held in WebAssessmentId.
    /// </summary>
    [RadQualityEntity("Q_Assessment", true)]
    public class Q_Assessment : RadEntityBase
    {
        #region Local Factional Properties

        /// <summary>
        /// Local auto-increment key; related rows such as attributes, findings, images and tests
        /// point to it through AssessmentId.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Indexed because assessments are queried by type and type group.
        /// </summary>
        [Indexed]
        public int AssessmentTypeId { get; set; }

        [Indexed]
        public int AssessmentTypeGroupId { get; set; }

        public int SeasonId { get; set; }

        public int LoginUserId { get; set; }

        public bool IsComplete { get; set; }

        /// <summary>
        /// Together with LastSyncDateTime and LastSyncError, this records the sync state of the
        /// row.
        /// </summary>
        public bool IsSynced { get; set; }

        public DateTime CreateDateTime { get; set; }

        public DateTime AssessmentDateTime { get; set; }

        /// <summary>
        /// Non-nullable, so "not deleted" is stored as a default value rather than null.
        /// </summary>
        public DateTime DeletedDateTime { get; set; }

        public bool IsDeletedOnClient { get; set; }

        /// <summary>
        /// Zero until the web side has assigned an id.
        /// </summary>
        public int WebAssessmentId { get; set; }

        /// <summary>
        /// Stored as a string, not a bool.
        /// </summary>
        public string IsPass { get; set; }

        public string AssessmentDetailReportLayout { get; set; }

        public string QcFieldName { get; set; }

        public string TraineeFieldName { get; set; }

        public int ResultSetId { get; set; }

        public int ResultSetItemId { get; set; }

        /// <summary>
        /// Several rule set ids held in one text column.
        /// </summary>
        public string RuleSetIds { get; set; }

        public int? QCPersonId { get; set; }

        public int? TraineeId { get; set; }

        public int FacilityId { get; set; }

        public int SampleSize { get; set; }

        /// <summary>
        /// Row version bytes, with RowVersionNumeric as a numeric form beside them.
        /// </summary>
        public byte[] RowVersion { get; set; }

        public long? RowVersionNumeric { get; set; }

        public DateTime LastSyncDateTime { get; set; }

        public string LastSyncError { get; set; }

        /// <summary>
        /// Temporary field only used as part of client side supervisor saving
        /// </summary>
        public string? SavedQCFieldName { get; set; }

        /// <summary>
        /// Temporary field only used as part of client side supervisor saving
        /// </summary>
        public string? SavedTraineeFieldName { get; set; }

        #region Quality Control

        /// <summary>
        /// Email settings for this assessment; the matching Q_AssessmentType fields hold similar
        /// values.
        /// </summary>
        public string ToEmailAddress { get; set; }
        public string CcEmailAddress { get; set; }
        public string EmailSubject { get; set; }
        public string EmailBody { get; set; }
        public bool UseSystemEmail { get; set; }

        public int EmailAttributeTypeId { get; set; }
        public string EmailExtraDataField { get; set; }

        /// <summary>
        /// Temporary field only used to track if assessment is currently being edited
        /// </summary>
        public bool IsEditing { get; set; }

        /// <summary>
        /// Temporary field only used to track if assessment is currently being synced
        /// </summary>
        public bool IsSyncing { get; set; }

        /// <summary>
        /// Unique identifier that can be used to recreate an assessment on any device
        /// </summary>
        public Guid AssessmentGuid { get; set; }

        /// <summary>
        /// Flag telling sync whether to send every image of the assessment.
        /// </summary>
        public bool IsSyncAllImages { get; set; }

        #endregion Quality Control

        #endregion Local Factional Properties

        /// <summary>
        /// Refers to <see cref="AssessmentDateTime"/> in readable format
        /// </summary>
        [Ignore]
        public string AssessmentDateTimeAsString => AssessmentDateTime != PelroTro.Interfaces.RadConstants.EmptyDateTime ? AssessmentDateTime.ToString("g", System.Globalization.CultureInfo.CurrentCulture) : "";

        /// <summary>
        /// Links to other local assessments; null when there is none.
        /// </summary>
        public int? ParentAssessmentId { get; set; }

        public int? CorrectiveActionAssessmentId { get; set; }
    }
}
