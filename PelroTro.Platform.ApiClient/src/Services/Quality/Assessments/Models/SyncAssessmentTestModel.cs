/*
 * Carries one test run on an assessment for sync, with its ids, date, person, notes, result item
 * and deletion date. Results and Outputs are collections that start as empty lists.
 */
namespace PelroTro.Platform.ApiClient.Services.Quality.Assessments.Models;

public class SyncAssessmentTestModel
{
    public int Id { get; set; }
    public int WebId { get; set; }
    public string RowVersion { get; set; } = string.Empty;
    public int TestTypeId { get; set; }
    public DateTime? TestDateTime { get; set; }
    public int? PersonId { get; set; }
    public string Notes { get; set; } = string.Empty;
    public int? ResultSetItemId { get; set; }
    public DateTime? DeletedDate { get; set; }
    public long? RowVersionNumeric { get; set; }

    public ICollection<SyncAssessmentTestResultModel> Results { get; set; } = new List<SyncAssessmentTestResultModel>();
    public ICollection<SyncAssessmentTestOutputModel> Outputs { get; set; } = new List<SyncAssessmentTestOutputModel>();
}
