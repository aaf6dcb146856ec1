using System;
using System.Net.Http;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PelroTro.Multi.Providers.CallaRa.ApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobileBinTypeModel
    {
        [JsonProperty("_BinTypeValue", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string _BinTypeValue { get; set; }

        [JsonProperty("_BinTypeDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string _BinTypeDescription { get; set; }

        [JsonProperty("_Id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? _Id { get; set; }

        [JsonProperty("_OldId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? _OldId { get; set; }

        [JsonProperty("_ConcurTimeStamp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public byte[] _ConcurTimeStamp { get; set; }

        [JsonProperty("_RowVersionNumeric", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long? _RowVersionNumeric { get; set; }

        [JsonProperty("_DeletedDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? _DeletedDate { get; set; }

        [JsonProperty("_ValidationErrors", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> _ValidationErrors { get; set; }

        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static MobileBinTypeModel FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileBinTypeModel>(data);
        }

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobileCustomerSuitabilityModel
    {
        [JsonProperty("_CustomerSuitabilityValue", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string _CustomerSuitabilityValue { get; set; }

        [JsonProperty("_CustomerSuitabilityDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string _CustomerSuitabilityDescription { get; set; }

        [JsonProperty("_Id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? _Id { get; set; }

        [JsonProperty("_OldId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? _OldId { get; set; }

        [JsonProperty("_ConcurTimeStamp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public byte[] _ConcurTimeStamp { get; set; }

        [JsonProperty("_RowVersionNumeric", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long? _RowVersionNumeric { get; set; }

        [JsonProperty("_DeletedDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? _DeletedDate { get; set; }

        [JsonProperty("_ValidationErrors", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> _ValidationErrors { get; set; }

        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static MobileCustomerSuitabilityModel FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileCustomerSuitabilityModel>(data);
        }

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class CustomPalletcardFormatModel
    {
        [JsonProperty("Printers", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<PrinterModel> Printers { get; set; }

        [JsonProperty("PalletCardFormats", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<PalletCardFormatModel> PalletCardFormats { get; set; }

        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static CustomPalletcardFormatModel FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<CustomPalletcardFormatModel>(data);
        }

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class PrinterModel
    {
        [JsonProperty("PrinterId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? PrinterId { get; set; }

        [JsonProperty("PrinterCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PrinterCode { get; set; }

        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static PrinterModel FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<PrinterModel>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class PalletCardFormatModel
    {
        [JsonProperty("PalletCardFormatId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? PalletCardFormatId { get; set; }

        [JsonProperty("PalletCardFormatDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PalletCardFormatDescription { get; set; }

        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static PalletCardFormatModel FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<PalletCardFormatModel>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobileExporterModel
    {
        [JsonProperty("_ExporterCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string _ExporterCode { get; set; }

        [JsonProperty("_ExporterDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string _ExporterDescription { get; set; }

        [JsonProperty("_Id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? _Id { get; set; }

        [JsonProperty("_OldId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? _OldId { get; set; }

        [JsonProperty("_ConcurTimeStamp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public byte[] _ConcurTimeStamp { get; set; }

        [JsonProperty("_RowVersionNumeric", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long? _RowVersionNumeric { get; set; }

        [JsonProperty("_DeletedDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? _DeletedDate { get; set; }

        [JsonProperty("_ValidationErrors", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> _ValidationErrors { get; set; }

        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static MobileExporterModel FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileExporterModel>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MasterDataParameter
    {
        [JsonProperty("Timestamp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Timestamp { get; set; }

        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static MasterDataParameter FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MasterDataParameter>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class Facility
    {
        [JsonProperty("Code", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Code { get; set; }

        [JsonProperty("Description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }

        [JsonProperty("Id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }

        [JsonProperty("OldId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? OldId { get; set; }

        [JsonProperty("ConcurTimeStamp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public byte[] ConcurTimeStamp { get; set; }

        [JsonProperty("RowVersion", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public byte[] RowVersion { get; set; }

        [JsonProperty("RowVersionNumeric", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long? RowVersionNumeric { get; set; }

        [JsonProperty("DeletedDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? DeletedDate { get; set; }

        [JsonProperty("ValidationErrors", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> ValidationErrors { get; set; }

        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static Facility FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Facility>(data);
        }

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class FruitClass
    {
        [JsonProperty("Code", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Code { get; set; }

        [JsonProperty("Description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }

        [JsonProperty("Id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }

        [JsonProperty("OldId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? OldId { get; set; }

        [JsonProperty("ConcurTimeStamp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public byte[] ConcurTimeStamp { get; set; }

        [JsonProperty("RowVersion", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public byte[] RowVersion { get; set; }

        [JsonProperty("RowVersionNumeric", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long? RowVersionNumeric { get; set; }

        [JsonProperty("DeletedDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? DeletedDate { get; set; }

        [JsonProperty("ValidationErrors", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> ValidationErrors { get; set; }

        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static FruitClass FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<FruitClass>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class FruitSize
    {
        [JsonProperty("Code", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Code { get; set; }

        [JsonProperty("Description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }

        [JsonProperty("Id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }

        [JsonProperty("OldId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? OldId { get; set; }

        [JsonProperty("ConcurTimeStamp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public byte[] ConcurTimeStamp { get; set; }

        [JsonProperty("RowVersion", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public byte[] RowVersion { get; set; }

        [JsonProperty("RowVersionNumeric", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long? RowVersionNumeric { get; set; }

        [JsonProperty("DeletedDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? DeletedDate { get; set; }

        [JsonProperty("ValidationErrors", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> ValidationErrors { get; set; }

        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static FruitSize FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<FruitSize>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class Grader
    {
        [JsonProperty("Code", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Code { get; set; }

        [JsonProperty("Description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }

        [JsonProperty("Id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }

        [JsonProperty("OldId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? OldId { get; set; }

        [JsonProperty("ConcurTimeStamp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public byte[] ConcurTimeStamp { get; set; }

        [JsonProperty("RowVersion", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public byte[] RowVersion { get; set; }

        [JsonProperty("RowVersionNumeric", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long? RowVersionNumeric { get; set; }

        [JsonProperty("DeletedDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? DeletedDate { get; set; }

        [JsonProperty("ValidationErrors", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> ValidationErrors { get; set; }

        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static Grader FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Grader>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class GrowingMethod
    {
        [JsonProperty("Code", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Code { get; set; }

        [JsonProperty("Description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }

        [JsonProperty("Id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }

        [JsonProperty("OldId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? OldId { get; set; }

        [JsonProperty("ConcurTimeStamp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public byte[] ConcurTimeStamp { get; set; }

        [JsonProperty("RowVersion", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public byte[] RowVersion { get; set; }

        [JsonProperty("RowVersionNumeric", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long? RowVersionNumeric { get; set; }

        [JsonProperty("DeletedDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? DeletedDate { get; set; }

        [JsonProperty("ValidationErrors", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> ValidationErrors { get; set; }

        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static GrowingMethod FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<GrowingMethod>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class Result
    {
        [JsonProperty("Status", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? Status { get; set; }

        [JsonProperty("Errors", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> Errors { get; set; }

        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static Result FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Result>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class LoginModel
    {
        [JsonProperty("AppUserId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? AppUserId { get; set; }

        [JsonProperty("UserName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string UserName { get; set; }

        [JsonProperty("LoginSuccessful", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? LoginSuccessful { get; set; }

        [JsonProperty("BearerToken", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BearerToken { get; set; }

        [JsonProperty("Provider", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Provider { get; set; }

        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static LoginModel FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<LoginModel>(data);
        }

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class LoginRequestModel
    {
        [JsonProperty("Username", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Username { get; set; }

        [JsonProperty("Password", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Password { get; set; }

        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static LoginRequestModel FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<LoginRequestModel>(data);
        }

    }
}
