/*
 * Defines an attribute default for an assessment type and the rule that triggers it. TriggerTypeId
 * is stored as an int and matches the values of TriggerTypeIndex. The related MatchingAttributes
 * are kept as separate rows, because the list on the parent is marked [Ignore].
 */
using System.Collections.Generic;
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Quality.Database;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{
    [RadQualityEntity("Q_AssessmentTypeAttributeTypeDefault", true)]
    public class Q_AssessmentTypeAttributeTypeDefault : RadEntityBase
    {
        #region Web Fields

        /// <summary>
        /// Values start at 1, so a TriggerTypeId of 0 matches no member.
        /// </summary>
        public enum TriggerTypeIndex
        {
            FindingsGreaterThanZero = 1,
            SummaryFindingsGreaterThanZero = 2,
            OnNewAssessment = 3,
        }

        [PrimaryKey]
        public int Id { get; set; }

        public int AssessmentTypeId { get; set; }

        public int AttributeTypeId { get; set; }

        /// <summary>
        /// Compare against (int)TriggerTypeIndex members; for example, 3 means OnNewAssessment.
        /// </summary>
        public int TriggerTypeId { get; set; }

        /// <summary>
        /// Not stored with the row; it starts empty and must be filled from the matching-attribute
        /// rows.
        /// </summary>
        [Ignore]
        public List<Q_AssessmentTypeAttributeTypeDefaultMatchingAttribute> MatchingAttributes { get; set; } = new List<Q_AssessmentTypeAttributeTypeDefaultMatchingAttribute>();
        #endregion Web Fields
    }

    [RadQualityEntity("Q_AssessmentTypeAttributeTypeDefaultMatchingAttribute", true)]
    public class Q_AssessmentTypeAttributeTypeDefaultMatchingAttribute : RadEntityBase
    {
        #region Web Fields

        [PrimaryKey]
        public int Id { get; set; }

        /// <summary>
        /// Holds the Id of the owning default row.
        /// </summary>
        public int AssessmentTypeAttributeTypeDefaultId { get; set; }

        public int AttributeTypeId { get; set; }

        #endregion Web Fields
    }
}
