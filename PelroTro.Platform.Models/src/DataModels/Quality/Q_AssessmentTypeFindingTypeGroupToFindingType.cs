/*
 * Places a finding type into a group for an assessment type, with per-placement flags. The three
 * foreign-key columns are each indexed, so lookups by finding type, group or assessment type avoid
 * a scan.
 */
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Quality.Database;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{
    [RadQualityEntity("Q_AssessmentTypeFindingTypeGroupToFindingType", true)]
    public class Q_AssessmentTypeFindingTypeGroupToFindingType : RadEntityBase
    {
        #region Web Fields

        [PrimaryKey]
        public int Id { get; set; }

        [Indexed]
        public int FindingTypeId { get; set; }

        [Indexed]
        public int AssessmentTypeFindingTypeGroupId { get; set; }

        [Indexed]
        public int AssessmentTypeId { get; set; }

        /// <summary>
        /// When true, the finding is left out of summaries.
        /// </summary>
        public bool ExcludeFromSummary { get; set; }

        public bool Required { get; set; }

        public bool PhotoRequired { get; set; }

        public int DisplayOrder { get; set; }

        public bool CalculatedField { get; set; }

        /// <summary>
        /// Defaults to empty rather than null; it is read alongside CalculatedField.
        /// </summary>
        public string Calculation { get; set; } = string.Empty;

        #endregion Web Fields
    }
}
