/*
 * Server id and row versions returned after uploading an assessment image, for the caller to store
 * locally.
 */
namespace PelroTro.Platform.ApiClient.Services.Quality.AssessmentImages.Models
{
    public class SyncAssessmentImageResult
    {

        public int WebAssessmentImageId { get; set; }
        public byte[]? RowVersion { get; set; }
        public long? RowVersionNumeric { get; set; }

    }
}
