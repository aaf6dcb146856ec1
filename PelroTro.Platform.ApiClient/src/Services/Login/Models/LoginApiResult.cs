namespace PelroTro.Platform.ApiClient.Services.Login.Models;

/// <summary>
/// Outcome of a sign-in; Message says why it failed.
/// </summary>
public class LoginApiResult
{
    public bool Success { get; set; }
    public string Message { get; set; } = string.Empty;
    public int PersonId { get; set; }
    public string FullName { get; set; } = string.Empty;
    public string AccessToken { get; set; } = string.Empty;
}
