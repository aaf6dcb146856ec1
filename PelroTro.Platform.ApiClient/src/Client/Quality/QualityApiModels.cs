/*
 * Holds the commands the quality API clients send and the replies they read: upserts and deletes
 * for e-mails, assessment images and test images, the image upsert reply, and the report,
 * dashboard and specification models of the GET calls. Image commands and replies carry a row
 * version both as bytes and as a nullable number.
 */
namespace PelroTro.Platform.ApiClient.Client.Quality;

/// <summary>
/// Sent by EmailApiClient.PostEmailAsync; To and Cc are single strings, and the reply is a plain
/// ApiResult.
/// </summary>
internal class UpsertEmailMessageApiCommand
{
    public string To { get; set; }
    public string Cc { get; set; }
    public string Subject { get; set; }
    public string Body { get; set; }
    public int AssessmentID { get; set; }
}

internal class UpsertAssessmentImageApiCommand
{
    public int? AssessmentImageId { get; set; }
    public int AssessmentId { get; set; }
    public int? FindingId { get; set; }
    public int? FindingImageId { get; set; }
    public string Notes { get; set; }
    public string FileName { get; set; }
    public string ImageData { get; set; }
    /// <summary>
    /// PhotoCreateTime and DeletedDateTime are non-nullable, so an unset one holds
    /// DateTime.MinValue rather than null.
    /// </summary>
    public DateTime PhotoCreateTime { get; set; }
    public DateTime DeletedDateTime { get; set; }
    public byte[] RowVersion { get; set; }
    public long? RowVersionNumeric { get; set; }
}

internal class DeleteAssessmentImageApiCommand
{
    public int? AssessmentImageId { get; set; }
    public int? FindingImageId { get; set; }
    public byte[] RowVersion { get; set; }
    public long? RowVersionNumeric { get; set; }
}

internal class UpsertTestImageApiCommand
{
    /// <summary>
    /// Unlike the assessment image command, the image id here is a non-nullable int, so an unset
    /// one is 0.
    /// </summary>
    public int TestImageId { get; set; }
    public int TestId { get; set; }
    public int AssessmentId { get; set; }
    public string Notes { get; set; }
    public string FileName { get; set; }
    public string ImageData { get; set; }
    public DateTime PhotoCreateTime { get; set; }
    public DateTime DeletedDateTime { get; set; }
    public byte[] RowVersion { get; set; }
    public long? RowVersionNumeric { get; set; }
}

internal class DeleteTestImageApiCommand
{
    public int TestImageId { get; set; }
    public byte[] RowVersion { get; set; }
    public long? RowVersionNumeric { get; set; }
}

/// <summary>
/// The image upserts reply flat, without the content envelope.
/// </summary>
internal class ImageUpsertApiResult : ApiResult
{
    public int Id { get; set; }
    public byte[] RowVersion { get; set; }
    public long? RowVersionNumeric { get; set; }
}

/// <summary>
/// Declares no members of its own; it is the reply type AssessmentReferenceApiClient names, read as
/// ApiResult&lt;AssessmentReferenceUpsertResult&gt;.
/// </summary>
internal class Result_1OfOfAssessmentReferenceUpsertResultAndApiAnd_0AndCulture_neutralAndPublicKeyToken_null : ApiResult<AssessmentReferenceUpsertResult>
{
}

internal class AssessmentReportModel
{
    public int AssessmentId { get; set; }
    public string Name { get; set; }
    public string ContentType { get; set; }
    public string Content { get; set; }
}

internal class AssessmentTypeDashboardModel : ApiModelBase
{
    public int AssessmentTypeId { get; set; }
    public List<AssessmentTypeDashboardFilterFieldModel> FilterFields { get; set; }
}

internal class AssessmentTypeDashboardFilterFieldModel : ApiModelBase
{
    public int AttributeTypeToAssessmentTypeId { get; set; }
}

internal class AssessmentTypeSpecificationsModel
{
    public int AssessmentTypeId { get; set; }
    /// <summary>
    /// Groups the specification documents under one assessment type; unlike its items, it does not
    /// derive from ApiModelBase.
    /// </summary>
    public List<AssessmentTypeSpecificationModel> Documents { get; set; }
}

internal class AssessmentTypeSpecificationModel : ApiModelBase
{
    public int AssessmentTypeSpecificationId { get; set; }
    public string Description { get; set; }
    public int DocumentId { get; set; }
    public List<int> FindingTypeIds { get; set; }
}
