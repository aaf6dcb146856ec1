/*
 * Sends test image deletions and upserts to the quality API through a TestImageApiClient built on
 * the shared HttpClient. Each method copies the sync model into an API command and sends it
 * through SendAsync. It passes the RadResult to ThrowIfError, then throws a PlatformApiException
 * with the API's Errors when the response's own Success flag is false. SyncTestImage hands back
 * the Id and row version values from the response so the caller can store them.
 */
using PelroTro.Interfaces;
using PelroTro.Interfaces.Models;
using PelroTro.Platform.ApiClient.Client.Quality;
using PelroTro.Platform.ApiClient.Exceptions;
using PelroTro.Platform.ApiClient.Interfaces;
using PelroTro.Platform.ApiClient.Services.Quality.TestImages.Models;

namespace PelroTro.Platform.ApiClient.Services.Quality.TestImages
{
    class TestImageClient : BaseQualityService, ITestImageClient
    {
        public TestImageClient(IPlatformApiService apiService) : base(apiService) { }

        /// <summary>
        /// Both return paths report Success true; every other outcome leaves through an exception.
        /// </summary>
        public async Task<RadResult> DeleteTestImage(SyncTestImageModel image)
        {
            var client = new TestImageApiClient(GetHttpClient());

            // An image with WebTestImageId 0 returns success without sending any request.
            if (image.WebTestImageId == 0)
            {
                return new() { Success = true };
            }

            var command = new DeleteTestImageApiCommand
            {
                TestImageId = image.WebTestImageId,
                RowVersion = image.RowVersion,
                RowVersionNumeric = image.RowVersionNumeric
            };

            var result = await SendAsync(() => client.DeleteTestImageAsync(command));
            // ThrowIfError handles a failed RadResult (offline, server or other) before
            // GetResponse reads the payload.
            result.ThrowIfError();

            var apiResult = result.GetResponse();

            // At this point the request reached the API, but the API can still report failure in
            // its own Success flag; its Errors travel on the exception.
            if (!apiResult.Success)
            {
                throw new PlatformApiException() { Errors = apiResult.Errors };
            }

            return new() { Success = true };
        }

        /// <summary>
        /// Unlike DeleteTestImage, this method has no zero-id shortcut, so an image with
        /// WebTestImageId 0 is still sent, with 0 as its TestImageId.
        /// </summary>
        public async Task<SyncTestImageResult> SyncTestImage(SyncTestImageModel image)
        {
            var client = new TestImageApiClient(GetHttpClient());

            // PhotoCreateTime is set to the local time of the sync rather than taken from the
            // image, and a null DeletedDateTime is replaced by RadConstants.EmptyDateTime.
            var command = new UpsertTestImageApiCommand
            {
                AssessmentId = image.WebAssessmentId,
                TestImageId = image.WebTestImageId,
                TestId = image.WebTestId,
                Notes = image.Notes,
                FileName = image.FileName,
                ImageData = image.Image,
                PhotoCreateTime = DateTime.Now,
                DeletedDateTime = image.DeletedDateTime ?? RadConstants.EmptyDateTime,
                RowVersion = image.RowVersion,
                RowVersionNumeric = image.RowVersionNumeric
            };

            var result = await SendAsync(() => client.UpsertTestImageAsync(command));
            result.ThrowIfError();

            var apiResult = result.GetResponse();

            if (!apiResult.Success)
            {
                throw new PlatformApiException() { Errors = apiResult.Errors };
            }

            // The response's Id becomes WebTestImageId, so the caller gets the id to use in later
            // updates or deletes.
            return new SyncTestImageResult
            {
                WebTestImageId = apiResult.Id,
                RowVersion = apiResult.RowVersion,
                RowVersionNumeric = apiResult.RowVersionNumeric
            };
        }
    }
}
