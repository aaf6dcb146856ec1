/*
 * One computed output of an assessment test, tied to its test by AssessmentTestId and to an output
 * definition by TestTypeOutputId.
 */
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Quality.Database;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{
    [RadQualityEntity("Q_AssessmentTestOutput", true)]
    public class Q_AssessmentTestOutput : RadEntityBase
    {
        #region Local Fields

        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public int WebId { get; set; }

        public int AssessmentTestId { get; set; }

        public int TestTypeOutputId { get; set; }

        /// <summary>
        /// A double that is null when no value has been produced.
        /// </summary>
        public double? Value { get; set; }

        #endregion Local Fields
    }
}
