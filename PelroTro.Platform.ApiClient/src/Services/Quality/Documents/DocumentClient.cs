/*
 * Reads quality documents from the platform API. One call flattens assessment-type specifications
 * into one entry per document. Another call fetches a single document with its content. Both
 * methods build a generated API client over the base class HttpClient and run the request through
 * SendAsync. Both then call ThrowIfError before reading the response.
 */
using PelroTro.Platform.ApiClient.Client.Platform;
using PelroTro.Platform.ApiClient.Client.Quality;
using PelroTro.Platform.ApiClient.Exceptions;
using PelroTro.Platform.ApiClient.Interfaces;
using PelroTro.Platform.ApiClient.Services.Quality.Documents.Models;
using PelroTro.Platform.Models.DataModels.Quality;
using PelroTro.Platform.Models.Interfaces;
using Newtonsoft.Json;

namespace PelroTro.Platform.ApiClient.Services.Quality.Documents;
internal class DocumentClient : BaseQualityService, IDocumentClient
{
    public DocumentClient( IPlatformApiService apiService )
        : base(apiService)
    {

    }

    public async Task<List<Q_AssessmentTypeSpecification>> GetAssessmentTypeSpecifications( long? rowVersion )
    {
        var client = new AssessmentTypeSpecificationsApiClient(this.GetHttpClient());
        var response =
            await this.SendAsync(() => client.GetAssessmentTypeByUser2Async(rowVersion, true));

        response.ThrowIfError();

        var result = response.GetResponse();

        if (!result.Success)
        {
            throw new PlatformApiException("Failed to get assessment type specifications")
            {
                Errors = result.Errors
            };
        }

        var items = new List<Q_AssessmentTypeSpecification>();

        // The nested loop flattens the results. Two types holding three and one documents give
        // four items, and each item keeps its parent's AssessmentTypeId. A type with no documents
        // adds nothing.
        foreach (var type in result.Content)
        {
            foreach (var document in type.Documents)
            {
                items.Add(new Q_AssessmentTypeSpecification()
                {
                    Id = document.AssessmentTypeSpecificationId,
                    AssessmentTypeId = type.AssessmentTypeId,
                    Description = document.Description,
                    DocumentId = document.DocumentId,
                    DeletedDate = document.DeletedDateTime,
                    FindingTypeIds = document.FindingTypeIds.ToList(),
                    RowVersion = Convert.ToBase64String(document.RowVersion),
                    RowVersionNumeric = document.RowVersionNumeric ?? 0
                });
            }
        }

        return items;
    }

    public async Task<DocumentModel> GetDocument( int documentId )
    {
        var client = new DocumentsApiClient(this.GetHttpClient());
        var response =
            await this.SendAsync(() => client.GetDocumentAsync(documentId));

        response.ThrowIfError();

        // This method has no Success check, unlike the others. Fields are copied as returned,
        // including deleted documents.
        var result = response.GetResponse();

        return new DocumentModel()
        {
            Id = result.DocumentId,
            FileName = result.DocumentName,
            Description = result.DocumentDescription,
            FileType = result.FileType,
            Content = result.DocumentData,
            DeletedDateTime = result.DeletedDateTime
        };
    }
}
