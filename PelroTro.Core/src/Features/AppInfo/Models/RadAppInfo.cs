namespace PelroTro.Core.Features.AppInfo.Models;

/// <summary>
/// What the app info dialog shows: the app's identity and any further fields.
/// </summary>
public class RadAppInfo
{
    public string ApplicationName { get; set; } = string.Empty;
    public string PackageName { get; set; } = string.Empty;
    public string Version { get; set; } = string.Empty;
    public string Build { get; set; } = string.Empty;
    public string DeviceCulture { get; set; } = string.Empty;
    public List<RadAppInfoField> Fields { get; set; } = [];
}
