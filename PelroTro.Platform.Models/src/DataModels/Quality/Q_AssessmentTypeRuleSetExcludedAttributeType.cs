/*
 * Pairs a rule set with an attribute type it leaves out, using two integer columns and no key
 * attribute.
 */
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Quality.Database;

namespace PelroTro.Platform.Models.DataModels.Quality
{
    [RadQualityEntity("Q_AssessmentTypeRuleSetExcludedAttributeType", true)]
    public class Q_AssessmentTypeRuleSetExcludedAttributeType : RadEntityBase
    {
        #region Web Fields

        public int AssessmentTypeRuleSetId { get; set; }

        public int AttributeTypeId { get; set; }

        #endregion Web Fields
    }
}
