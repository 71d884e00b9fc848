namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// None is 0 and is the default when the field is absent from the JSON. The EnumMember strings
    /// are the exact names exchanged with the service.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum DocumentHandlingType
    {
        /// <summary>
        /// Documents are not provided
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"None")]
        None = 0,

        /// <summary>
        /// The complete content of generated result document is directly transmitted via web service
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"RemoteDataTransmission")]
        RemoteDataTransmission = 1,
    }
}
