namespace PelroTro.Platform.ApiClient.Client.Quality
{
    using System = global::System;
    
    /// <summary>
    /// ApiAttributeTypeDefaultMatchingAttributeType
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.2.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v12.0.0.0))")]
    internal class ApiAttributeTypeDefaultMatchingAttributeType
    {
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the attribute type id.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("attributeTypeId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int AttributeTypeId { get; set; }

        /// <summary>
        /// Converts the object to JSON string.
        /// </summary>
        /// <returns>A JSON string.</returns>
        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
        
        /// <summary>
        /// Creates a new <see cref="ApiAttributeTypeDefaultMatchingAttributeType"/> from a JSON string.
        /// </summary>
        /// <returns>An instance of <see cref="ApiAttributeTypeDefaultMatchingAttributeType"/>.</returns>
        public static ApiAttributeTypeDefaultMatchingAttributeType FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiAttributeTypeDefaultMatchingAttributeType>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    }
}
