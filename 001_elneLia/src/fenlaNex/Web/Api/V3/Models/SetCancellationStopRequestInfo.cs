namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Linq;

    /// <summary>
    /// Specifies the individual identification code of orderedRequest which
    /// needs to be excluded from accounting (separate each complementary
    /// request with //)
    /// </summary>
    public class SetCancellationStopRequestInfo
    {
        /// <summary>
        /// Initializes a new instance of the SetCancellationStopRequestInfo
        /// class.
        /// </summary>
        public SetCancellationStopRequestInfo() { }

        /// <summary>
        /// Initializes a new instance of the SetCancellationStopRequestInfo
        /// class.
        /// </summary>
        public SetCancellationStopRequestInfo(string ident = default(string))
        {
            // Ident is stored unsplit. Multiple complementary codes stay in one string joined by
            // "//", so "A//B" remains a single value here.
            Ident = ident;
        }

        /// <summary>
        /// Gets or sets specifies the individual identification code of
        /// orderedRequest which needs to be excluded from accounting  (separate
        /// each complementary request with //)
        /// </summary>
        [JsonProperty(PropertyName = "Ident")]
        public string Ident { get; set; }
    }
}
