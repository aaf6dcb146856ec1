using System = global::System;

namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class Packrun : MultiEnquiryData
    {
        private int _id;
        private string _code;
        private string _description;
        private System.DateTime _deletedDate;
        private byte[] _concurTimeStamp;
        private int _graderId;
        private string _graderCode;
        private int _supplierId;
        private string _supplierCode;
        private int _supplierModuleId;
        private int _plantingId;
        private int _varietyId;
        private string _varietyCode;
        private int _produceId;
        private string _produceCode;
        private System.DateTime _startDate;
        private string _market;
        private string _supervisor;

        [Newtonsoft.Json.JsonProperty("Id", Required = Newtonsoft.Json.Required.Always)]
        public int Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("Code", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("Description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [Newtonsoft.Json.JsonProperty("DeletedDate", Required = Newtonsoft.Json.Required.Always)]
        public System.DateTime DeletedDate
        {
            get
            {
                return _deletedDate;
            }
            set
            {
                _deletedDate = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("ConcurTimeStamp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public byte[] ConcurTimeStamp
        {
            get
            {
                return _concurTimeStamp;
            }
            set
            {
                _concurTimeStamp = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("GraderId", Required = Newtonsoft.Json.Required.Always)]
        public int GraderId
        {
            get
            {
                return _graderId;
            }
            set
            {
                _graderId = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("GraderCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GraderCode
        {
            get
            {
                return _graderCode;
            }
            set
            {
                _graderCode = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("SupplierId", Required = Newtonsoft.Json.Required.Always)]
        public int SupplierId
        {
            get
            {
                return _supplierId;
            }
            set
            {
                _supplierId = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("SupplierCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SupplierCode
        {
            get
            {
                return _supplierCode;
            }
            set
            {
                _supplierCode = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("SupplierModuleId", Required = Newtonsoft.Json.Required.Always)]
        public int SupplierModuleId
        {
            get
            {
                return _supplierModuleId;
            }
            set
            {
                _supplierModuleId = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("PlantingId", Required = Newtonsoft.Json.Required.Always)]
        public int PlantingId
        {
            get
            {
                return _plantingId;
            }
            set
            {
                _plantingId = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("VarietyId", Required = Newtonsoft.Json.Required.Always)]
        public int VarietyId
        {
            get
            {
                return _varietyId;
            }
            set
            {
                _varietyId = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("VarietyCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string VarietyCode
        {
            get
            {
                return _varietyCode;
            }
            set
            {
                _varietyCode = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("ProduceId", Required = Newtonsoft.Json.Required.Always)]
        public int ProduceId
        {
            get
            {
                return _produceId;
            }
            set
            {
                _produceId = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("ProduceCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ProduceCode
        {
            get
            {
                return _produceCode;
            }
            set
            {
                _produceCode = value;
            }
        }

        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [Newtonsoft.Json.JsonProperty("StartDate", Required = Newtonsoft.Json.Required.Always)]
        public System.DateTime StartDate
        {
            get
            {
                return _startDate;
            }
            set
            {
                _startDate = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("Market", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Market
        {
            get
            {
                return _market;
            }
            set
            {
                _market = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("Supervisor", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Supervisor
        {
            get
            {
                return _supervisor;
            }
            set
            {
                _supervisor = value;
            }
        }

        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static Packrun FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Packrun>(data);
        }
    }
}
