/*
 * Stores assessment findings and their per-finding values as SQLite rows. A Q_AssessmentFinding
 * belongs to an assessment through the indexed AssessmentId and holds one nullable column for each
 * kind of value. Its FindingValues collection is not persisted, so each Q_AssessmentFindingValue
 * is a row of its own, pointing back through AssessmentFindingId. A value row counts as deleted
 * only once the DeletedDate it inherits has passed.
 */
using System;
using System.Collections.Generic;
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Quality.Database;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{
    [RadQualityEntity("Q_AssessmentFinding", true)]
    public class Q_AssessmentFinding : RadEntityBase
    {
        #region Local Fields

        /// <summary>
        /// Assigned by SQLite on insert because of AutoIncrement.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [Indexed]
        public int AssessmentId { get; set; }

        [Indexed]
        public int FindingTypeId { get; set; }

        /// <summary>
        /// Indexed alongside AssessmentId and FindingTypeId so lookups by any of the three avoid a
        /// full table scan.
        /// </summary>
        [Indexed]
        public int AssessmentTypeFindingTypeGroupIdToFindingTypeId { get; set; }

        public int ControlType { get; set; }

        /// <remarks>
        /// This field is for read-only display only - will be always be stored in rider format
        /// </remarks>
        public string ReportingValueAsString { get; set; } = string.Empty;

        /// <summary>
        /// Nullable, so a finding without a result item is stored as null rather than 0.
        /// </summary>
        public int? ResultSetItemId { get; set; }

        public bool? ValueBoolean { get; set; }

        public DateTime? ValueDateTime { get; set; }

        public decimal? ValueNumeric { get; set; }

        public string? ValueText { get; set; }

        public string? ValueTextSelect { get; set; }

        public int? TextSelectCustomFindingItemId { get; set; }

        #endregion Local Fields

        #region Web Fields

        public int WebFindingId { get; set; }

        /// <summary>
        /// [Ignore] keeps this out of the table, and it has no initializer, so it is null until
        /// something assigns it.
        /// </summary>
        [Ignore]
        public ICollection<Q_AssessmentFindingValue> FindingValues { get; set; }
        #endregion Web Fields
    }

    [RadQualityEntity("Q_AssessmentFindingValue", true)]
    public class Q_AssessmentFindingValue : RadEntityBase
    {
        #region Local Fields

        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Holds the local Id of the owning Q_AssessmentFinding; no index is declared, so lookups
        /// by this column scan the table.
        /// </summary>
        public int AssessmentFindingId { get; set; }

        public int? TextSelectCustomFindingItemId { get; set; }

        /// <remarks>
        /// This field is for read-only display only - will be always be stored in rider format
        /// </remarks>
        public string ReportingValueAsString { get; set; } = string.Empty;
        #endregion Local Fields

        #region Web Fields

        public int WebId { get; set; }

        /// <summary>
        /// Computed on each read and not stored. With DeletedDate unset it returns false. With
        /// DeletedDate one hour in the past it returns true. With DeletedDate one hour ahead it
        /// returns false until that hour has passed.
        /// </summary>
        [Ignore]
        public bool IsDeleted
        {
            get
            {
                if (DeletedDate != null)
                {
                    // Uses local time (DateTime.Now), so DeletedDate must be in local time for
                    // this comparison to mean what it says.
                    return DeletedDate < System.DateTime.Now;
                }

                return false;
            }
        }

        #endregion Web Fields
    }
}
