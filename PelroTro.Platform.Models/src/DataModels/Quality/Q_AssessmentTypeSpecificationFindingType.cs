/*
 * Links a specification to a finding type. Unlike its parent, its Id is assigned by SQLite on
 * insert.
 */
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Quality.Database;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{
    [RadQualityEntity("Q_AssessmentTypeSpecificationFindingType", true)]
    public class Q_AssessmentTypeSpecificationFindingType : RadEntityBase
    {
        #region Web Fields

        /// <summary>
        /// AutoIncrement, so new rows are inserted with Id left at 0.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public int AssessmentTypeSpecificationId { get; set; }

        public int FindingTypeId { get; set; }
        #endregion Web Fields
    }
}
