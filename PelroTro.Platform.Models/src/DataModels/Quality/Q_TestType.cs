/*
 * Quality test type row with a code and an optional range validation table id.
 */
using System.ComponentModel.DataAnnotations;
using System.Reflection.Metadata;
using PelroTro.Interfaces.Models;
using SQLite;
using PelroTro.Platform.Models.DataModels.Quality.Database;

namespace PelroTro.Platform.Models.DataModels.Quality
{
    [RadQualityEntity(nameof(Q_TestType))]
    public class Q_TestType : RadEntityBase
    {
        [PrimaryKey]
        public int Id { get; set; }

        public string Code { get; set; } = string.Empty;
        /// <summary>
        /// Nullable, so a test type may have no range validation table.
        /// </summary>
        public int? RangeValidationTableId { get; set; }
    }
}
