using PelroTro.Platform.ApiClient.Services.Quality.AssessmentReference.Models;

namespace PelroTro.Platform.ApiClient.Services.Quality.AssessmentReference;

/// <summary>
/// Creates assessment reference codes on the server.
/// </summary>
public interface IAssessmentReferenceClient
{
    Task<CreateAssessmentReferenceResultModel> CreateAssessmentReference(CreateAssessmentReferenceModel syncAssessmentReference);
}
