#nullable enable

namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class SystemArguments 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("ClientType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public SystemArgumentsClientType? ClientType { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("IsAdminUser", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsAdminUser { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("IsSuperAdminUser", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsSuperAdminUser { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("IsTranslator", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsTranslator { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ErrorLoggingIsEnabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ErrorLoggingIsEnabled { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("CoreApp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IRadCoreApplication? CoreApp { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("AppUserId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public object? AppUserId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("AppUserName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? AppUserName { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Db", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Database? Db { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ObjectEvents", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IObjectEvents? ObjectEvents { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("GlobalDataSet", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public object? GlobalDataSet { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("CoreWinApp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IRadCoreWinApplication? CoreWinApp { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Err", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IRadWinError? Err { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("RadDataProvider", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IRadDataProvider? RadDataProvider { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("MetricsRecorder", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IMetricsRecorder? MetricsRecorder { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("RadAppController", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IRadApplicationController? RadAppController { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static SystemArguments? FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<SystemArguments>(data);
        }
    }
}
