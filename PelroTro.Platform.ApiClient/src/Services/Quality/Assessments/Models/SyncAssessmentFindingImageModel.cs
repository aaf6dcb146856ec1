/*
 * Carries the notes for one finding image; they are empty by default.
 */
namespace PelroTro.Platform.ApiClient.Services.Quality.Assessments.Models;

public class SyncAssessmentFindingImageModel
{
    public string Notes { get; set; } = string.Empty;
}
