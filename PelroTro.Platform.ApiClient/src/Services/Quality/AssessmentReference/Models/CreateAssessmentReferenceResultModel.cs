using System.Collections.Generic;

namespace PelroTro.Platform.ApiClient.Services.Quality.AssessmentReference.Models
{
    /// <summary>
    /// Result model returned from web server after syncing assessment reference
    /// Contains the server-assigned ID
    /// </summary>
    public class CreateAssessmentReferenceResultModel
    {
        /// <summary>
        /// The server-assigned AssessmentReferenceId
        /// This is what should be stored in local database AssessmentRefId field
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Success indicator
        /// </summary>
        public bool Success { get; set; } = true;

        /// <summary>
        /// List of warnings returned from server
        /// </summary>
        public List<string> Warnings { get; set; } = new List<string>();

        /// <summary>
        /// List of errors returned from server
        /// </summary>
        public List<string> Errors { get; set; } = new List<string>();
    }
}
