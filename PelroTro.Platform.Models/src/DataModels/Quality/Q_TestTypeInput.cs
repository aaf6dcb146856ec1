/*
 * Input definition of a test type, ordered by SortOrder, with optional decimal bounds and a
 * required count of decimal places.
 */
using System.ComponentModel.DataAnnotations;
using PelroTro.Interfaces.Models;
using SQLite;
using PelroTro.Platform.Models.DataModels.Quality.Database;

namespace PelroTro.Platform.Models.DataModels.Quality
{
    [RadQualityEntity(nameof(Q_TestTypeInput))]
    public class Q_TestTypeInput : RadEntityBase
    {
        [PrimaryKey]
        public int Id { get; set; }

        /// <summary>
        /// Indexed, so loading inputs by test type can use the index.
        /// </summary>
        [Indexed]
        public int TestTypeId { get; set; }
        public string? Code { get; set; }

        public int SortOrder { get; set; }

        public decimal? MinValue { get; set; }
        public decimal? MaxValue { get; set; }

        public int DecimalPlaces { get; set; }
    }
}
