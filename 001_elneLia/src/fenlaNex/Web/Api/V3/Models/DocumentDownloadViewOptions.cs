/*
 * Chooses between a List and a Versioned view for document downloads; JSON carries the choice by
 * member name.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum DocumentDownloadViewOptions
    {
        [System.Runtime.Serialization.EnumMember(Value = @"List")]
        List = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Versioned")]
        Versioned = 1,
    }
}
