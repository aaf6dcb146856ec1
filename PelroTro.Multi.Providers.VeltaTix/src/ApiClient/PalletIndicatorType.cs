
namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class PalletIndicatorType : MultiMasterData
    {
        private bool _isDateBased;
        private int _id;
        private string _code;
        private string _description;
        private System.DateTime _deletedDate;

        [Newtonsoft.Json.JsonProperty("IsDateBased", Required = Newtonsoft.Json.Required.Always)]
        public bool IsDateBased
        {
            get
            {
                return _isDateBased;
            }
            set
            {
                _isDateBased = value;
            }
        }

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

        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static PalletIndicatorType FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<PalletIndicatorType>(data);
        }
    }
}
