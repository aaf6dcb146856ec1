/*
 * Plain result models that LoginClient fills from generated API responses.
 */
using System.Collections.Generic;

namespace PelroTro.Inspect.ApiClient.Services.Login.Models
{
    public class APIClientSettings
    {
        public string DatabaseVersion { get; set; }
        public string APIVersion { get; set; }
        public List<APISetting> Setting { get; set; } = new List<APISetting>();
    }

    public class APISetting
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }

    public class LoginApiResult
    {
        public bool Success { get; set; }
        /// <summary>
        /// These defaults mean a failed login still returns empty strings rather than nulls for
        /// Message, Pin and CollectionCompanyName.
        /// </summary>
        public string Message { get; set; } = string.Empty;
        public string Pin { get; set; } = "";
        public string CollectionCompanyName { get; set; } = "";
    }
}
