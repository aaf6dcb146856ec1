/*
 * Reports whether sending an email succeeded, along with a message.
 */
namespace PelroTro.Platform.ApiClient.Services.Quality.Assessments.Models;

public class SendEmailResult
{
    public bool Success { get; set; }
    public string Message { get; set; }
}
