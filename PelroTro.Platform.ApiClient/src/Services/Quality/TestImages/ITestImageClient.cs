/*
 * Syncs or deletes a test image, with both calls taking the same SyncTestImageModel; deletion
 * returns a RadResult.
 */
using PelroTro.Interfaces.Models;
using PelroTro.Platform.ApiClient.Services.Quality.TestImages.Models;

namespace PelroTro.Platform.ApiClient.Services.Quality.TestImages;

public interface ITestImageClient
{
    Task<SyncTestImageResult> SyncTestImage(SyncTestImageModel image);
    Task<RadResult> DeleteTestImage(SyncTestImageModel image);
}
