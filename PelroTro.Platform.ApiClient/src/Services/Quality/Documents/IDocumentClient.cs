using PelroTro.Platform.ApiClient.Services.Quality.Documents.Models;
using PelroTro.Platform.Models.DataModels.Quality;

namespace PelroTro.Platform.ApiClient.Services.Quality.Documents;

/// <summary>
/// Downloads assessment type specifications and their documents.
/// </summary>
public interface IDocumentClient
{
    Task<List<Q_AssessmentTypeSpecification>> GetAssessmentTypeSpecifications(long? rowVersion);
    Task<DocumentModel> GetDocument(int documentId);
}
