namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Set cancellation stop status for given orders
    /// </summary>
    public class SetCancellationStopRequest
    {
        /// <summary>
        /// Initializes a new instance of the SetCancellationStopRequest class.
        /// </summary>
        public SetCancellationStopRequest() { }

        /// <summary>
        /// Initializes a new instance of the SetCancellationStopRequest class.
        /// </summary>
        /// <param name="orders">List of orders as they are identified by
        /// orderedRequests aka order-number (Auftragsnummer) and their
        /// identification codes</param>
        /// <param name="laboratoryIdent">If laboratory is not given, the
        /// default laboratory is used.</param>
        public SetCancellationStopRequest(System.Collections.Generic.IList<SetCancellationStopOrder> orders = default(System.Collections.Generic.IList<SetCancellationStopOrder>), string laboratoryIdent = default(string))
        {
            // A null LaboratoryIdent is stored as is. According to the parameter doc, the server
            // then uses the default laboratory.
            Orders = orders;
            LaboratoryIdent = laboratoryIdent;
        }

        /// <summary>
        /// Gets or sets List of orders as they are identified by orderedRequests
        /// aka order-number (Auftragsnummer) and their identification codes
        /// </summary>
        [JsonProperty(PropertyName = "Orders")]
        public System.Collections.Generic.IList<SetCancellationStopOrder> Orders { get; set; }

        /// <summary>
        /// Gets or sets if laboratory is not given, the default laboratory is
        /// used.
        /// </summary>
        [JsonProperty(PropertyName = "LaboratoryIdent")]
        public string LaboratoryIdent { get; set; }
    }
}
