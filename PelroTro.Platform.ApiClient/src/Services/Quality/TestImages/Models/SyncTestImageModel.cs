/*
 * A test image as held for syncing: a local Id, the Web ids that TestImageClient sends as the API
 * ids, notes, file name and image string, and nullable deletion time and row version values.
 */
namespace PelroTro.Platform.ApiClient.Services.Quality.TestImages.Models
{
    public class SyncTestImageModel
    {
        public int Id { get; set; }
        public int WebTestImageId { get; set; }
        public int WebTestId { get; set; }
        public int WebAssessmentId { get; set; }
        public string Notes { get; set; } = string.Empty;
        public string FileName { get; set; } = string.Empty;
        public string Image { get; set; } = string.Empty;
        public int? StoredAttachmentId { get; set; }
        public DateTime? DeletedDateTime { get; set; }
        public byte[]? RowVersion { get; set; }
        public long? RowVersionNumeric { get; set; }
    }
}
