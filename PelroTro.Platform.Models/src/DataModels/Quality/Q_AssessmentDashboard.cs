/*
 * Two SQLite entities for an assessment type's dashboard. The dashboard row stores only
 * AssessmentTypeId, because its FilterFields list is marked [Ignore]. Filter fields live as
 * separate Q_AssessmentDashboardFilterField rows that carry the same AssessmentTypeId.
 */
using System.Collections.Generic;
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Quality.Database;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{
    [RadQualityEntity("Q_AssessmentDashboard", true)]
    public class Q_AssessmentDashboard : RadEntityBase
    {
        public int AssessmentTypeId { get; set; }

        [Ignore]
        public List<Q_AssessmentDashboardFilterField> FilterFields { get; set; } = new List<Q_AssessmentDashboardFilterField>();
    }

    [RadQualityEntity("Q_AssessmentDashboardFilterField", true)]
    public class Q_AssessmentDashboardFilterField : RadEntityBase
    {
        public int AssessmentTypeId { get; set; }
        public int AttributeTypeToAssessmentTypeId { get; set; }
    }
}
