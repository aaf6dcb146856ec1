namespace PelroTro.Core.Features.Settings;

/// <summary>
/// The app's own settings, kept in the device's preferences.
/// </summary>
public static class CoreSettings
{
    /// <summary>
    /// The server address; empty until the user enters one (ResetApiPage).
    /// </summary>
    public static string ApiUrl
    {
        get => Preferences.Default.Get(nameof(ApiUrl), string.Empty);
        set => Preferences.Default.Set(nameof(ApiUrl), value);
    }
}
