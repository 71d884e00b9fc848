/*
 * Tags which field of a result filter an item stands for. This lets a single list of items carry
 * category, type, archive flag, free query, start and end date, and the sender, material, test,
 * laboratory and doctor parts. Values are written to JSON as their names.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum GetResultUserFilterInfoItemKind
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Category")]
        Category = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Type")]
        Type = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Archived")]
        Archived = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"Query")]
        Query = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"StartDate")]
        StartDate = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"EndDate")]
        EndDate = 5,

        /// <summary>
        /// Sender, material and test each have an identifier kind and a query kind next to each
        /// other, for example SenderId 6 and SenderQuery 7, then MaterialIdent 8 and MaterialQuery
        /// 9.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"SenderId")]
        SenderId = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"SenderQuery")]
        SenderQuery = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"MaterialIdent")]
        MaterialIdent = 8,

        [System.Runtime.Serialization.EnumMember(Value = @"MaterialQuery")]
        MaterialQuery = 9,

        [System.Runtime.Serialization.EnumMember(Value = @"TestIdent")]
        TestIdent = 10,

        [System.Runtime.Serialization.EnumMember(Value = @"TestQuery")]
        TestQuery = 11,

        [System.Runtime.Serialization.EnumMember(Value = @"LaboratoryId")]
        LaboratoryId = 12,

        [System.Runtime.Serialization.EnumMember(Value = @"DoctorId")]
        DoctorId = 13,
    }
}
