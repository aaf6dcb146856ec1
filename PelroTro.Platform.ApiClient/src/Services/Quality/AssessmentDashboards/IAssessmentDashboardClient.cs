using PelroTro.Platform.Models.DataModels.Quality;

namespace PelroTro.Platform.ApiClient.Services.Quality.AssessmentDashboards;

/// <summary>
/// Downloads the assessment dashboards changed since a row version.
/// </summary>
public interface IAssessmentDashboardClient
{
    Task<List<Q_AssessmentDashboard>> GetAssessmentDashboards(long? rowVersion);
}
