/*
 * A named grouping of assessment types, with an optional icon.
 */
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Quality.Database;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{
    [RadQualityEntity("Q_AssessmentTypeGroup", true)]
    public class Q_AssessmentTypeGroup : RadEntityBase
    {
        #region Web Fields

        [PrimaryKey]
        public int Id { get; set; }

        public string Description { get; set; } = string.Empty;

        /// <summary>
        /// Defaults to an empty string, so no null check is needed before use.
        /// </summary>
        public string Icon { get; set; } = "";

        #endregion Web Fields
    }
}
