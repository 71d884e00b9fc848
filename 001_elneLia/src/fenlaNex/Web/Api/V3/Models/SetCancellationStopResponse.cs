namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Response object for SetCancellationStop request
    /// </summary>
    public class SetCancellationStopResponse
    {
        /// <summary>
        /// Initializes a new instance of the SetCancellationStopResponse class.
        /// </summary>
        public SetCancellationStopResponse() { }

        /// <summary>
        /// Initializes a new instance of the SetCancellationStopResponse class.
        /// </summary>
        /// <param name="errors">Response errors list</param>
        /// <param name="warnings">Response warnings list</param>
        public SetCancellationStopResponse(System.Collections.Generic.IList<SetCancellationStopResponseError> errors = default(System.Collections.Generic.IList<SetCancellationStopResponseError>), System.Collections.Generic.IList<SetCancellationStopResponseError> warnings = default(System.Collections.Generic.IList<SetCancellationStopResponseError>))
        {
            // Errors and Warnings share the same element type. Only the list a message sits in
            // tells its severity. Either list may be null.
            Errors = errors;
            Warnings = warnings;
        }

        /// <summary>
        /// Gets response errors list
        /// </summary>
        [JsonProperty(PropertyName = "Errors")]
        public System.Collections.Generic.IList<SetCancellationStopResponseError> Errors { get; set; }

        /// <summary>
        /// Gets response warnings list
        /// </summary>
        [JsonProperty(PropertyName = "Warnings")]
        public System.Collections.Generic.IList<SetCancellationStopResponseError> Warnings { get; set; }
    }
}
