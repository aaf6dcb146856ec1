/*
 * One attribute condition of an assessment type rule set. Each kind of value has its own nullable
 * column, and null means that kind is not part of the condition.
 */
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Quality.Database;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{
    [RadQualityEntity("Q_AssessmentTypeRuleSetAttribute", true)]
    public class Q_AssessmentTypeRuleSetAttribute : RadEntityBase
    {
        #region Web Fields

        [PrimaryKey]
        public int Id { get; set; }

        public int AssessmentTypeRuleSetId { get; set; }

        public int AssessmentTypeId { get; set; }

        public int AttributeTypeId { get; set; }

        public int AttributeTypeToAssessmentTypeId { get; set; }

        public bool? ValueBoolean { get; set; }

        /// <summary>
        /// An integer key into a lookup, unlike the string lookup fields on attribute rows.
        /// </summary>
        public int? KeyLookup { get; set; }

        /// <summary>
        /// A double here, while Q_AssessmentAttribute.ValueNumeric is decimal, so comparing the two
        /// needs a conversion.
        /// </summary>
        public double? ValueNumeric { get; set; }

        public string? ValueText { get; set; }

        public string? ValueTextSelect { get; set; }
        #endregion Web Fields
    }
}
