/*
 * Output definition of a test type with a code, sort order, calculation function id and decimal
 * places, together with the calculation function enum.
 */
using System.ComponentModel.DataAnnotations;
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Quality.Database;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{
    [RadQualityEntity(nameof(Q_TestTypeOutput))]
    public class Q_TestTypeOutput : RadEntityBase
    {
        /// <summary>
        /// Members number from 0 in order: Undefined 0, Average 1, Max 2, Min 3. Inserting or
        /// reordering members changes what stored numbers mean.
        /// </summary>
        public enum CalculationFunctionIndex
        {
            Undefined = 0,
            Average,
            Max,
            Min
        }

        [PrimaryKey]
        public int Id { get; set; }

        [Indexed]
        public int TestTypeId { get; set; }

        public string Code { get; set; } = string.Empty;
        public int SortOrder { get; set; }
        public int CalculationFunctionId { get; set; }
        public int DecimalPlaces { get; set; }
    }
}
