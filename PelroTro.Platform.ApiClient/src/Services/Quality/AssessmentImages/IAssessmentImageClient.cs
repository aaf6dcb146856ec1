using PelroTro.Interfaces.Models;
using PelroTro.Platform.ApiClient.Services.Quality.AssessmentImages.Models;

namespace PelroTro.Platform.ApiClient.Services.Quality.AssessmentImages;

/// <summary>
/// Sends assessment and finding images to the server and removes them.
/// </summary>
public interface IAssessmentImageClient
{
    Task<SyncAssessmentImageResult> SyncAssessmentImage(SyncAssessmentImageModel image);
    Task<RadResult> DeleteAssessmentImage(SyncAssessmentImageModel image);
}
