/*
 * Exception carrying a message plus error and warning lists from a failed platform API call. Its
 * Message property is rebuilt on each read by AsReadableMessage, so any Errors set after
 * construction, for example through an object initializer, still appear in the text.
 */
namespace PelroTro.Platform.ApiClient.Exceptions;

public class PlatformApiException : Exception
{
    public ICollection<string> Errors { get; set; } = Array.Empty<string>();
    public ICollection<string> Warnings { get; set; } = Array.Empty<string>();

    public override string Message => AsReadableMessage();

    private string _message = string.Empty;

    public PlatformApiException() : base()
    {
    }

    public PlatformApiException(string message) : base(message)
    {
        _message = message;
    }

    /// <summary>
    /// The base class gets an empty message because Message is overridden and reads _message
    /// instead.
    /// </summary>
    public PlatformApiException(string message, Exception innerException) : base(string.Empty, innerException)
    {
        _message = message;
    }

    public PlatformApiException(string message, List<string>? errors)
    {
        _message = message;
        Errors = errors ?? new List<string>();
    }

    public string AsReadableMessage()
    {
        var message = _message;
        // A newline separator is added only when there is both text and at least one error. For
        // example, "Failed" with errors "A" and "B" gives "Failed", "A" and "B" on three lines.
        if (!string.IsNullOrWhiteSpace(_message) && Errors != null && Errors.Count > 0)
        {
            message += Environment.NewLine;
        }

        // Errors has a public setter and can be set to null, so it is checked again here.
        if (Errors != null)
        {
            message += string.Join(Environment.NewLine, Errors);
        }

        return message;
    }
}
