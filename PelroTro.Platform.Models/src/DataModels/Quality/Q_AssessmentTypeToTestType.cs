/*
 * Links a test type to an assessment type, with flags for whether the test, result set and photo
 * are required, and a SortOrder for display.
 */
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Quality.Database;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{
    [RadQualityEntity("Q_AssessmentTypeToTestType", true)]
    public class Q_AssessmentTypeToTestType : RadEntityBase
    {
        #region Web Fields

        [PrimaryKey]
        public int Id { get; set; }

        [Indexed]
        public int TestTypeId { get; set; }

        [Indexed]
        public int AssessmentTypeId { get; set; }

        public bool TestRequired { get; set; }

        public bool ResultSetRequired { get; set; }

        public int SortOrder { get; set; }

        public bool PhotoRequired { get; set; }

        #endregion Web Fields
    }
}
