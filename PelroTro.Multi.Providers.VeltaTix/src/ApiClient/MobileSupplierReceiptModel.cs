
namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobileSupplierReceiptModel
    {
        private int? _id;
        private string _receiptNumber;
        private string _destinationFacilityDescription;
        private int? _destinationFacilityId;
        private string _supplierDescription;
        private int? _supplierId;
        private string _transportCompanyDescription;
        private int? _transportCompanyId;
        private System.DateTime? _receiptedDate;
        private int? _numberOfPallets;
        private int? _numberOfPacks;
        private string _externalLoadNumber;
        private string _runTypeCode;
        private int? _runTypeId;

        [Newtonsoft.Json.JsonProperty("Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id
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

        [Newtonsoft.Json.JsonProperty("ReceiptNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReceiptNumber
        {
            get
            {
                return _receiptNumber;
            }
            set
            {
                _receiptNumber = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("DestinationFacilityDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DestinationFacilityDescription
        {
            get
            {
                return _destinationFacilityDescription;
            }
            set
            {
                _destinationFacilityDescription = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("DestinationFacilityId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DestinationFacilityId
        {
            get
            {
                return _destinationFacilityId;
            }
            set
            {
                _destinationFacilityId = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("SupplierDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SupplierDescription
        {
            get
            {
                return _supplierDescription;
            }
            set
            {
                _supplierDescription = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("SupplierId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SupplierId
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

        [Newtonsoft.Json.JsonProperty("TransportCompanyDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TransportCompanyDescription
        {
            get
            {
                return _transportCompanyDescription;
            }
            set
            {
                _transportCompanyDescription = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("TransportCompanyId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TransportCompanyId
        {
            get
            {
                return _transportCompanyId;
            }
            set
            {
                _transportCompanyId = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("ReceiptedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ReceiptedDate
        {
            get
            {
                return _receiptedDate;
            }
            set
            {
                _receiptedDate = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("NumberOfPallets", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NumberOfPallets
        {
            get
            {
                return _numberOfPallets;
            }
            set
            {
                _numberOfPallets = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("NumberOfPacks", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NumberOfPacks
        {
            get
            {
                return _numberOfPacks;
            }
            set
            {
                _numberOfPacks = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("ExternalLoadNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExternalLoadNumber
        {
            get
            {
                return _externalLoadNumber;
            }
            set
            {
                _externalLoadNumber = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("RunTypeCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RunTypeCode
        {
            get
            {
                return _runTypeCode;
            }
            set
            {
                _runTypeCode = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("RunTypeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RunTypeId
        {
            get
            {
                return _runTypeId;
            }
            set
            {
                _runTypeId = value;
            }
        }

        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static MobileSupplierReceiptModel FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileSupplierReceiptModel>(data);
        }
    }
}
