namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Clients
    /// </summary>
    public partial class ClientGetListResponse
    {
        /// <summary>
        /// Initializes a new instance of the ClientGetListResponse class.
        /// </summary>
        public ClientGetListResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ClientGetListResponse class.
        /// </summary>
        public ClientGetListResponse(System.Collections.Generic.IList<ClientGetResponse> clients = default(System.Collections.Generic.IList<ClientGetResponse>))
        {
            // The list is stored by reference and may be null when the service omits it.
            Clients = clients;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Consumers must allow for a null Clients list, since nothing here ensures an empty one.
        /// </summary>
        [JsonProperty(PropertyName = "Clients")]
        public System.Collections.Generic.IList<ClientGetResponse> Clients { get; set; }
    }
}
