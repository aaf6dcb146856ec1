/*
 * One test carried out within an assessment, as a SQLite row. It has a locally generated Id, while
 * WebId is held separately. Its outputs and results are stored as separate rows that refer to this
 * Id.
 */
using System;
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Quality.Database;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{
    [RadQualityEntity("Q_AssessmentTest", true)]
    public class Q_AssessmentTest : RadEntityBase
    {
        #region Local Fields

        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public int WebId { get; set; }

        public int AssessmentId { get; set; }

        public int TestTypeId { get; set; }

        /// <summary>
        /// The property shares its name with its type and is nullable, so a test with no time
        /// recorded is stored as null.
        /// </summary>
        public DateTime? DateTime { get; set; }

        public string Notes { get; set; } = string.Empty;

        /// <summary>
        /// Null when no person is attached to the test.
        /// </summary>
        public int? PersonId { get; set; }

        public int? ResultItemId { get; set; }

        #endregion Local Fields
    }
}
