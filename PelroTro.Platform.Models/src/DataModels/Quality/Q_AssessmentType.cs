/*
 * Configuration for a kind of assessment. It holds the result set, the default QC and trainee
 * field names, email subject, body and recipients, and optional parent and version details. Id has
 * no AutoIncrement, so it is always supplied by the source data and not generated locally.
 */
using System;
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Quality.Database;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{
    [RadQualityEntity("Q_AssessmentType", true)]
    public class Q_AssessmentType : RadEntityBase
    {
        #region Web Fields

        /// <summary>
        /// A caller-supplied key; inserting two rows with the same Id fails on the primary key.
        /// </summary>
        [PrimaryKey]
        public int Id { get; set; }

        public int AssessmentTypeGroupId { get; set; }

        public string Description { get; set; }

        public int SeasonId { get; set; }

        /// <summary>
        /// A single string, not a related table, so any facility filtering has to parse it.
        /// </summary>
        public string Facilities { get; set; }

        /// <summary>
        /// Indexed for lookups of assessment types by result set.
        /// </summary>
        [Indexed]
        public int ResultSetId { get; set; }

        public bool Active { get; set; }

        public string QCFieldName { get; set; }

        public string TraineeFieldName { get; set; }

        public string Subject { get; set; }

        public string Body { get; set; }

        public string ToEmailAddress { get; set; }

        public string CCEmailAddress { get; set; }

        public bool UseSystemEmail { get; set; }

        [Indexed]
        public int? AttributeTypeId { get; set; }

        public string AttributeTypeDescription { get; set; }

        public string AttributeSubTypeDescription { get; set; }

        public string Icon { get; set; }

        /// <summary>
        /// Null for a type with no parent.
        /// </summary>
        public int? ParentAssessmentTypeId { get; set; }

        public string? Version { get; set; }

        /// <summary>
        /// The start and end are both nullable, so either bound may be open.
        /// </summary>
        public DateTime? VersionStartDateTime { get; set; }

        public DateTime? VersionEndDateTime { get; set; }

        /// <summary>
        /// A nullable bool, so there are three states: true, false and unset.
        /// </summary>
        public bool? MajorVersion { get; set; }

        public bool UserCanOverrideAssessmentResult { get; set; }

        #endregion Web Fields
    }
}
