/*
 * A named finding-type group within an assessment type, shown in ascending DisplayOrder.
 */
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Quality.Database;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{
    [RadQualityEntity("Q_AssessmentTypeFindingTypeGroup", true)]
    public class Q_AssessmentTypeFindingTypeGroup : RadEntityBase
    {
        #region Web Fields

        [PrimaryKey]
        public int Id { get; set; }

        [Indexed]
        public int AssessmentTypeId { get; set; }

        public string Description { get; set; } = string.Empty;

        /// <summary>
        /// Used as a sort key among the groups of the same assessment type.
        /// </summary>
        public int DisplayOrder { get; set; }

        #endregion Web Fields
    }
}
