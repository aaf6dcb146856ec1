/*
 * A named action category belonging to one assessment type, found through the indexed
 * AssessmentTypeId.
 */
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Quality.Database;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{
    [RadQualityEntity("Q_AssessmentTypeActionCategory", true)]
    public class Q_AssessmentTypeActionCategory : RadEntityBase
    {
        #region Web Fields

        [PrimaryKey]
        public int Id { get; set; }

        [Indexed]
        public int AssessmentTypeId { get; set; }

        public string Description { get; set; }

        #endregion Web Fields
    }
}
