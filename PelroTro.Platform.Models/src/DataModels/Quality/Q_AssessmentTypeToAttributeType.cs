/*
 * Places an attribute type on an assessment type, with order, lookup details and field flags. A
 * row can name a parent row of the same table through ParentAttributeTypeToAssessmentTypeId.
 */
using PelroTro.Interfaces.Attributes;
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Quality.Database;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{
    [RadQualityEntity("Q_AssessmentTypeToAttributeType", true)]
    public class Q_AssessmentTypeToAttributeType : RadEntityBase
    {
        #region Web Fields

        [PrimaryKey]
        public int Id { get; set; }

        [Indexed]
        public int AssessmentTypeId { get; set; }

        /// <summary>
        /// Null for top-level rows. Otherwise it holds the Id of another row of this table.
        /// </summary>
        public int? ParentAttributeTypeToAssessmentTypeId { get; set; }

        /// <summary>
        /// Nullable and indexed, so rows without an attribute type are stored as null.
        /// </summary>
        [Indexed]
        public int? AttributeTypeId { get; set; }

        public int DisplayOrder { get; set; }

        public string Description { get; set; }

        public string Lookup { get; set; }

        public string SubDataDescription { get; set; }

        public string SubDataValueFieldName { get; set; }

        public bool Required { get; set; }

        public string AttributeRequiredOptionDescription { get; set; }

        public bool ReadOnly { get; set; }

        public bool KeyField { get; set; }

        public bool MobileAssessmentCard { get; set; }

        /// <summary>
        /// Null when no default lookup value is set.
        /// </summary>
        public int? DefaultLookupValue { get; set; }

        #endregion Web Fields
    }
}
