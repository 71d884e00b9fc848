namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// VeterinaryOrderEditSummaryResponseOrder
    /// </summary>
    public class VeterinaryOrderEditSummaryResponseOrder
    {
        /// <summary>
        /// Initializes a new instance of the
        /// VeterinaryOrderEditSummaryResponseOrder class.
        /// </summary>
        public VeterinaryOrderEditSummaryResponseOrder() { }

        /// <summary>
        /// Initializes a new instance of the
        /// VeterinaryOrderEditSummaryResponseOrder class.
        /// </summary>
        public VeterinaryOrderEditSummaryResponseOrder(int id = default(int), VeterinaryOrderEditSummaryResponseCustomer customer = default(VeterinaryOrderEditSummaryResponseCustomer), string doctorFullname = default(string), CurrentOrderStatus currentStatus = CurrentOrderStatus.Unknown)
        {
            // CurrentStatus defaults to Unknown, not to the enum's zero value, when it is omitted
            // from the constructor.
            Id = id;
            Customer = customer;
            DoctorFullname = doctorFullname;
            CurrentStatus = currentStatus;
        }

        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "Customer")]
        public VeterinaryOrderEditSummaryResponseCustomer Customer { get; set; }

        [JsonProperty(PropertyName = "DoctorFullname")]
        public string DoctorFullname { get; set; }

        [JsonProperty(PropertyName = "CurrentStatus")]
        public CurrentOrderStatus CurrentStatus { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Only the customer is validated, and only when it is present; Id, DoctorFullname and
            // CurrentStatus have no rules.
            if (Customer != null)
            {
                Customer.Validate();
            }
        }
    }
}
