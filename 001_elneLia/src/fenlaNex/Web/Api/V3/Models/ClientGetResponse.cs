namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Client
    /// </summary>
    public partial class ClientGetResponse
    {
        /// <summary>
        /// Initializes a new instance of the ClientGetResponse class.
        /// </summary>
        public ClientGetResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ClientGetResponse class.
        /// </summary>
        /// <param name="name">The name of the client that should be used when
        /// printing invoices</param>
        /// <param name="firstname">The first name of the client</param>
        /// <param name="lastname">The last name of the client</param>
        /// <param name="senders">A list of sender that are assigned to this
        /// client</param>
        public ClientGetResponse(int id = default(int), string firstname = default(string), string lastname = default(string), string name = default(string), System.Collections.Generic.IList<ClientSenderInfo> senders = default(System.Collections.Generic.IList<ClientSenderInfo>))
        {
            // Name is assigned here even though its setter is private, so it can only be set by
            // this constructor or by deserialization.
            Id = id;
            Firstname = firstname;
            Lastname = lastname;
            Name = name;
            // Senders may be null, and entries marked Deleted are still included.
            Senders = senders;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Id has no doc string and defaults to 0 when absent.
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the first name of the client
        /// </summary>
        [JsonProperty(PropertyName = "Firstname")]
        public string Firstname { get; set; }

        /// <summary>
        /// Gets or sets the last name of the client
        /// </summary>
        [JsonProperty(PropertyName = "Lastname")]
        public string Lastname { get; set; }

        /// <summary>
        /// Gets the name of the client that should be used when printing
        /// invoices
        /// </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; private set; }

        /// <summary>
        /// Gets or sets a list of sender that are assigned to this client
        /// </summary>
        [JsonProperty(PropertyName = "Senders")]
        public System.Collections.Generic.IList<ClientSenderInfo> Senders { get; set; }
    }
}
