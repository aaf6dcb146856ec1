/*
 * Result model for a user settings request: a success flag, the optional settings list, and error
 * and warning text that default to empty strings.
 */
using System.Collections.Generic;

namespace PelroTro.Platform.ApiClient.Services.Login.Models;

public class APIUserSettingsResult
{
    public bool Success { get; set; }
    public List<APIUserSetting>? UserSettings { get; set; }
    public string Errors { get; set; } = "";
    public string Warnings { get; set; } = "";
}
