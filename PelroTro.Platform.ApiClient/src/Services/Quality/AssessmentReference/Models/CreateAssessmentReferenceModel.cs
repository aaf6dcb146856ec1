namespace PelroTro.Platform.ApiClient.Services.Quality.AssessmentReference.Models
{
    /// <summary>
    /// Data transfer object for syncing assessment reference to web server
    /// Matches server's UpsertAssessmentReferenceApiCommand structure
    /// </summary>
    public class CreateAssessmentReferenceModel
    {
        /// <summary>
        /// The facility ID for this assessment reference
        /// MANDATORY - cannot be null
        /// </summary>
        public int FacilityId { get; set; }

        /// <summary>
        /// The assessment reference code
        /// </summary>
        public string Code { get; set; } = string.Empty;
    }
}
