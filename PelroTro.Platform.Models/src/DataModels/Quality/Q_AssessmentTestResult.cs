/*
 * One input reading of an assessment test, as a SQLite row that also satisfies ITestInputResult. A
 * test can have several readings for the same TestTypeInputId, told apart by Index.
 */
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Quality.Database;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{

    [RadQualityEntity("Q_AssessmentTestResult", true)]
    public class Q_AssessmentTestResult : RadEntityBase, ITestInputResult
    {
        #region Local Fields

        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public int WebId { get; set; }

        public int AssessmentTestId { get; set; }

        public int TestTypeInputId { get; set; }

        /// <remarks>
        /// To display the index of each value in the result set
        /// </remarks>
        public int Index { get; set; }

        /// <summary>
        /// A nullable double, so a reading not yet entered is stored as null rather than 0.
        /// </summary>
        public double? Value { get; set; }

        #endregion Local Fields
    }
}
