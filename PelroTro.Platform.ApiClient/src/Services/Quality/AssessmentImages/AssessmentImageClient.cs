/*
 * Pushes local assessment images to the quality API and deletes them there. Upload builds an
 * upsert command from the local model and also sends the image id as a finding image id when the
 * image belongs to a finding. Delete applies the same routing, but first skips images that never
 * reached the server. Both go through SendAsync, raise captured errors with ThrowIfError, and turn
 * a response with Success false into a PlatformApiException carrying the server's Errors.
 */
using PelroTro.Interfaces;
using PelroTro.Interfaces.Models;
using PelroTro.Platform.ApiClient.Client.Quality;
using PelroTro.Platform.ApiClient.Exceptions;
using PelroTro.Platform.ApiClient.Interfaces;
using PelroTro.Platform.ApiClient.Services.Quality.AssessmentImages.Models;
using PelroTro.Platform.Localization.Resources;

namespace PelroTro.Platform.ApiClient.Services.Quality.AssessmentImages
{
    internal class AssessmentImageClient : BaseQualityService, IAssessmentImageClient
    {
        public AssessmentImageClient(IPlatformApiService apiService) : base(apiService)
        {
        }

        public async Task<SyncAssessmentImageResult> SyncAssessmentImage(SyncAssessmentImageModel image)
        {
            var client = new AssessmentImageApiClient(GetHttpClient());

            UpsertAssessmentImageApiCommand command = new UpsertAssessmentImageApiCommand {
                AssessmentImageId = image.WebAssessmentImageId,
                AssessmentId = image.WebAssessmentId,
                FindingId = image.WebFindingId,
                FindingImageId = image.WebFindingId > 0 ? image.WebAssessmentImageId : null,
                Notes = image.Notes,
                FileName = image.FileName,
                ImageData = image.Image,
                PhotoCreateTime  = DateTime.Now,
                RowVersion = image.RowVersion,
                RowVersionNumeric = image.RowVersionNumeric,
                DeletedDateTime = image.DeletedDateTime ?? RadConstants.EmptyDateTime
            };

            var apiResult = await SendAsync(() =>
            {
                return client.UpsertAssesmentImageAsync(command);
            });

            // Check for exceptions
            apiResult.ThrowIfError();

            var result = apiResult.GetResponse();

            if (!result.Success)
            {
                throw new PlatformApiException
                {
                    Errors = result.Errors
                };
            }

            // The id and row versions are read directly off the response, not from a Content
            // object. They are returned so the caller can store the server id and the new row
            // versions.
            return new SyncAssessmentImageResult()
            {
                WebAssessmentImageId = result.Id,
                RowVersion = result.RowVersion,
                RowVersionNumeric = result.RowVersionNumeric
            };
        }

        /// <summary>
        /// Returns success without calling the server when the image has no server id. Otherwise it
        /// sends the id in exactly one of the two id fields, along with the row versions.
        /// </summary>
        public async Task<RadResult> DeleteAssessmentImage(SyncAssessmentImageModel image)
        {
            var client = new AssessmentImageApiClient(GetHttpClient());

            if (image.WebAssessmentImageId == null || image.WebAssessmentImageId == 0)
            {
                //If webid is not set, this is a new item that is not synced and can't be deleted yet.
                return new RadResult
                {
                    Success = true
                };
            }
            int? findingImageId = null;
            int? assessmentImageId = null;
            // As in the upsert, a WebFindingId above zero routes the id to
            // FindingImageId.
            if (image.WebFindingId > 0)
            {
                findingImageId = image.WebAssessmentImageId;
            }
            else
            {
                assessmentImageId = image.WebAssessmentImageId;
            }

            // Exactly one of the two id fields is non-null here, set by the branch above.
            var command = new DeleteAssessmentImageApiCommand
            {
                RowVersion = image.RowVersion,
                RowVersionNumeric = image.RowVersionNumeric,
                FindingImageId = findingImageId,
                AssessmentImageId = assessmentImageId
            };

            var apiResult = await SendAsync(() =>
            {
                return client.DeleteAssesmentImageAsync(command);
            });

            // Check for exceptions
            apiResult.ThrowIfError();

            var result = apiResult.GetResponse();

            if (!result.Success)
            {
                throw new PlatformApiException
                {
                    Errors = result.Errors
                };
            }

            // Reached only when the server reported success. Every failure before this point
            // throws instead of returning Success false.
            return new RadResult
            {
                Success = true
            };
        }
    }
}
