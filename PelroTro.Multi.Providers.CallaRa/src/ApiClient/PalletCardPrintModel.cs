using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

#pragma warning disable // Disable all warnings

namespace PelroTro.Multi.Providers.CallaRa.ApiClient
{
    /// <summary>
    /// Pallet card model for printing
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class PalletCardPrintModel 
    {
        [Newtonsoft.Json.JsonProperty("PalletId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PalletId { get; set; }
  
        [Newtonsoft.Json.JsonProperty("PrinterId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PrinterId { get; set; }
  
        [Newtonsoft.Json.JsonProperty("UserId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserId { get; set; }
  
        [Newtonsoft.Json.JsonProperty("SpecifyPrintTray", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? SpecifyPrintTray { get; set; }
  
        [Newtonsoft.Json.JsonProperty("FullPalletPrintTray", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? FullPalletPrintTray { get; set; }
  
        [Newtonsoft.Json.JsonProperty("PartPalletPrintTray", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PartPalletPrintTray { get; set; }
  
        [Newtonsoft.Json.JsonProperty("PalletCardFormatId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PalletCardFormatId { get; set; }
    

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static PalletCardPrintModel FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<PalletCardPrintModel>(data);
        }
    
    }

}

#pragma warning restore // Restore all warnings
