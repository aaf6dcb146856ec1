/*
 * Holds one JSON record with ProduceId and Id, an optional Code and Description, and a mandatory
 * DeletedDate, plus the members inherited from MultiMasterData. ToJson and FromJson round-trip it
 * through Newtonsoft.Json, following the property attributes below.
 */
#nullable disable

namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class Variety : MultiMasterData
    {
        /// <summary>
        /// Required.Always makes FromJson throw when this key is absent or null.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("ProduceId", Required = global::Newtonsoft.Json.Required.Always)]
        public int ProduceId { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("Id", Required = global::Newtonsoft.Json.Required.Always)]
        public int Id { get; set; }

        /// <summary>
        /// Default requirement lets the key be missing; NullValueHandling.Ignore leaves it out of
        /// ToJson output when null.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("Code", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Code { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("Description", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }

        /// <summary>
        /// Also mandatory; as a non-nullable DateTime, a JSON null here fails deserialization.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("DeletedDate", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public System.DateTime DeletedDate { get; set; }

        public string ToJson()
        {
            return global::Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static Variety FromJson(string data)
        {
            return global::Newtonsoft.Json.JsonConvert.DeserializeObject<Variety>(data);
        }
    }
}
