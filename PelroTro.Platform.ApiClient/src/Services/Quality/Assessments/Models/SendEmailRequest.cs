/*
 * Holds an email about one assessment: the to and CC recipients, the subject and the body, each
 * empty by default.
 */
namespace PelroTro.Platform.ApiClient.Services.Quality.Assessments.Models;

public class SendEmailRequest
{
    public int AssessmentId { get; set; }
    public string RecipientTo { get; set; } = "";
    public string RecipientCC { get; set; } = "";
    public string EmailSubject { get; set; } = "";
    public string EmailBody { get; set; } = "";
}
