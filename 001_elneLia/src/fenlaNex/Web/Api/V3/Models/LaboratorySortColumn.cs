namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// None is 0, so an unset sort column means no sorting. Values travel as strings in the JSON,
    /// so the names must match the service.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum LaboratorySortColumn
    {
        /// <summary>
        /// Kein Sortierung
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"None")]
        None = 0,

        /// <summary>
        /// Sortiere nach Name
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Name")]
        Name = 1,

        /// <summary>
        /// Sortiere nach Strasse
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Street")]
        Street = 2,

        /// <summary>
        /// Sortiere nach PLZ
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Zip")]
        Zip = 3,

        /// <summary>
        /// Sortiere nach Ort
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"City")]
        City = 4,

        /// <summary>
        /// Sortiere nach URL
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Website")]
        Website = 5,

        /// <summary>
        /// Sortiere nach E-Mail
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Email")]
        Email = 6,

        /// <summary>
        /// Sortiere nach Telefonnummer
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Phone")]
        Phone = 7,

        /// <summary>
        /// Sortiere nach Faxnummer
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Fax")]
        Fax = 8,
    }
}
