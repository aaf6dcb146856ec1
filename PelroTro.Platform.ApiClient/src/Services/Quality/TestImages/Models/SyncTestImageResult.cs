/*
 * Carries the id and row version that the API returns after an upsert.
 */
namespace PelroTro.Platform.ApiClient.Services.Quality.TestImages.Models
{
    public class SyncTestImageResult 
    {
        public int WebTestImageId { get; set; }
        public byte[]? RowVersion { get; set; }
        public long? RowVersionNumeric { get; set; }
    }
}
