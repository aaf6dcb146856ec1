/*
 * Pairs a rule set with a finding type it leaves out, using two integer columns and no key
 * attribute.
 */
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Quality.Database;

namespace PelroTro.Platform.Models.DataModels.Quality
{
    [RadQualityEntity("Q_AssessmentTypeRuleSetExcludedFindingType", true)]
    public class Q_AssessmentTypeRuleSetExcludedFindingType : RadEntityBase
    {
        #region Web Fields

        public int AssessmentTypeRuleSetId { get; set; }

        public int FindingTypeId { get; set; }

        #endregion Web Fields
    }
}
