/*
 * Core application settings as a flat JSON object of optional flags, a user id and an error
 * message, read as IRadCoreApplication.CoreAppSettings. ToJson writes only the non-null members
 * and FromJson reads them back.
 */
namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class IRadCoreAppSettings
    {
        /// <summary>
        /// Every member is Required.Default, so any key may be missing and its nullable stays null.
        /// Using bool? lets callers tell an unset flag from false.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("LDAPAuthenticationEnabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? LDAPAuthenticationEnabled { get; set; }

        [Newtonsoft.Json.JsonProperty("SecurityEnabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? SecurityEnabled { get; set; }

        [Newtonsoft.Json.JsonProperty("IsAuditing", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsAuditing { get; set; }

        [Newtonsoft.Json.JsonProperty("UserEmailRequired", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? UserEmailRequired { get; set; }

        [Newtonsoft.Json.JsonProperty("RestartRecommended", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? RestartRecommended { get; set; }

        [Newtonsoft.Json.JsonProperty("ErrorLoggingIsEnabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ErrorLoggingIsEnabled { get; set; }

        [Newtonsoft.Json.JsonProperty("AutoLogExceptions", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AutoLogExceptions { get; set; }

        /// <summary>
        /// This is int?, so FromJson rejects a JSON number outside the Int32 range, such as
        /// 3000000000, with a reader exception instead of storing it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("AppUserId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AppUserId { get; set; }

        [Newtonsoft.Json.JsonProperty("ErrorMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ErrorMessage { get; set; }


        /// <summary>
        /// Keys are written under the C# member names, e.g. {"SecurityEnabled":true} when only that
        /// flag is set.
        /// </summary>
        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// Newtonsoft also matches keys case-insensitively, so "securityenabled" still fills
        /// SecurityEnabled. Unknown keys are skipped by default.
        /// </summary>
        public static IRadCoreAppSettings FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<IRadCoreAppSettings>(data);
        }
    }
}
