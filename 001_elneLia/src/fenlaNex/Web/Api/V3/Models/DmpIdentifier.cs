namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Sent as the member name string, not the number, because of StringEnumConverter; renaming a
    /// member or its EnumMember value changes the JSON and breaks exchange with the web service.
    /// Unknown is 0, so an unset field defaults to it. Numbers here are not in name order.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum DmpIdentifier
    {
        /// <summary>
        /// Unknown
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Unknown")]
        Unknown = 0,

        /// <summary>
        /// Diabetes Type 2
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"DiabetesType2")]
        DiabetesType2 = 1,

        /// <summary>
        /// Breast Cancer
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"BreastCancer")]
        BreastCancer = 2,

        /// <summary>
        /// Coronary Heart Disease
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"CoronaryHeartDisease")]
        CoronaryHeartDisease = 3,

        /// <summary>
        /// Diabetes Type 1
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"DiabetesType1")]
        DiabetesType1 = 4,

        /// <summary>
        /// Asthma
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Asthma")]
        Asthma = 5,

        /// <summary>
        /// Copd
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Copd")]
        Copd = 6,

        /// <summary>
        /// Chronic Heart Insufficiency
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"ChronicHeartInsufficiency")]
        ChronicHeartInsufficiency = 7,

        /// <summary>
        /// Depression
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Depression")]
        Depression = 8,

        /// <summary>
        /// Back Pain
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"BackPain")]
        BackPain = 9,

        /// <summary>
        /// Rheumatism
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Rheumatism")]
        Rheumatism = 10,

        /// <summary>
        /// Osteoporosis
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Osteoporosis")]
        Osteoporosis = 11,
    }
}
