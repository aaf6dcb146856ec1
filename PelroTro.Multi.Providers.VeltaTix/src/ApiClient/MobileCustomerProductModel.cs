namespace PelroTro.Multi.Providers.VeltaTix.ApiClient {
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobileCustomerProductModel
    {

        [Newtonsoft.Json.JsonProperty("_CustomerId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _CustomerId { get; set; }

        [Newtonsoft.Json.JsonProperty("_ProductId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _ProductId { get; set; }

        [Newtonsoft.Json.JsonProperty("_ShowInQuickSearch", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? _ShowInQuickSearch { get; set; }

        [Newtonsoft.Json.JsonProperty("_Price", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? _Price { get; set; }

        [Newtonsoft.Json.JsonProperty("_SortOrder", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _SortOrder { get; set; }

        [Newtonsoft.Json.JsonProperty("_Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _Id { get; set; }

        [Newtonsoft.Json.JsonProperty("_OldId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _OldId { get; set; }

        [Newtonsoft.Json.JsonProperty("_ConcurTimeStamp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public byte[] _ConcurTimeStamp { get; set; }

        [Newtonsoft.Json.JsonProperty("_RowVersionNumeric", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? _RowVersionNumeric { get; set; }

        [Newtonsoft.Json.JsonProperty("_DeletedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? _DeletedDate { get; set; }

        [Newtonsoft.Json.JsonProperty("_ValidationErrors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> _ValidationErrors { get; set; }


        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static MobileCustomerProductModel FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileCustomerProductModel>(data);
        }
    
    }

}
