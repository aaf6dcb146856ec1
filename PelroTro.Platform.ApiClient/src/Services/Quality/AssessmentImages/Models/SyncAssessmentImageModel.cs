/*
 * Local image record handed to AssessmentImageClient for upload or delete, carrying server ids,
 * image content, notes and row versions.
 */
namespace PelroTro.Platform.ApiClient.Services.Quality.AssessmentImages.Models
{
    public class SyncAssessmentImageModel
    {
        /// <summary>
        /// Null or 0 marks an image not yet on the server. DeleteAssessmentImage then returns
        /// success without a call.
        /// </summary>
        public int? WebAssessmentImageId { get; set; }
        public int WebAssessmentId { get; set; }
        /// <summary>
        /// A value above zero routes the image id to the finding image field.
        /// </summary>
        public int? WebFindingId { get; set; }
        public string Notes { get; set; } = string.Empty;
        public string FileName { get; set; } = string.Empty;
        public string Image { get; set; } = string.Empty;
        public DateTime? DeletedDateTime { get; set; }
        public byte[]? RowVersion { get; set; }
        public long? RowVersionNumeric { get; set; }
    }
}
