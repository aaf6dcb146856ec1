/*
 * Link row that joins a test type output to a test type input, with both ids indexed.
 */
using System.ComponentModel.DataAnnotations;
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Quality.Database;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{
    [RadQualityEntity(nameof(Q_TestTypeOutputToTestTypeInput))]
    public class Q_TestTypeOutputToTestTypeInput : RadEntityBase
    {
        [PrimaryKey]
        public int Id { get; set; }

        [Indexed]
        public int TestTypeOutputId { get; set; }

        [Indexed]
        public int TestTypeInputId { get; set; }

        /// <summary>
        /// Builds a caption from both ids: output 3 and input 7 give
        /// "TestTypeOutput3_TestTypeInput7".
        /// </summary>
        public string AsReadableCaption()
        {
            return $"TestTypeOutput{TestTypeOutputId}_TestTypeInput{TestTypeInputId}";
        }
    }
}
