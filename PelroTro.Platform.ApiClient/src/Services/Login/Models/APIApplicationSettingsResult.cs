/*
 * Holds the outcome of an application settings request. Errors and Warnings start as empty
 * strings, not null.
 */
using System.Collections.Generic;

namespace PelroTro.Platform.ApiClient.Services.Login.Models
{
    public class APIApplicationSettingsResult
    {
        public bool Success { get; set; }
        public List<APIApplicationSetting> ApplicationSettings { get; set; }
        public string Errors { get; set; } = "";
        public string Warnings { get; set; } = "";
    }
}
