/*
 * Carries the customer shown in an order edit summary, with the same name fields as the
 * edit-response customer but no contact or address data. Its Validate only requires Firstname and
 * Lastname to be non-null and sets no length limits, unlike VeterinaryOrderEditResponseCustomer.
 * VeterinaryOrderEditSummaryResponseOrder.Validate calls it for its Customer.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// VeterinaryOrderEditSummaryResponseCustomer
    /// </summary>
    public class VeterinaryOrderEditSummaryResponseCustomer
    {
        /// <summary>
        /// Initializes a new instance of the
        /// VeterinaryOrderEditSummaryResponseCustomer class.
        /// </summary>
        public VeterinaryOrderEditSummaryResponseCustomer() { }

        /// <summary>
        /// Initializes a new instance of the
        /// VeterinaryOrderEditSummaryResponseCustomer class.
        /// </summary>
        public VeterinaryOrderEditSummaryResponseCustomer(string firstname, string lastname, int? id = default(int?), string addName = default(string), string preWord = default(string), string title = default(string))
        {
            // Names are stored as given; a null first or last name is accepted here and rejected
            // only when Validate runs.
            Id = id;
            AddName = addName;
            PreWord = preWord;
            Firstname = firstname;
            Lastname = lastname;
            Title = title;
        }

        [JsonProperty(PropertyName = "Id")]
        public int? Id { get; set; }

        [JsonProperty(PropertyName = "AddName")]
        public string AddName { get; set; }

        [JsonProperty(PropertyName = "PreWord")]
        public string PreWord { get; set; }

        [JsonProperty(PropertyName = "Firstname")]
        public string Firstname { get; set; }

        [JsonProperty(PropertyName = "Lastname")]
        public string Lastname { get; set; }

        [JsonProperty(PropertyName = "Title")]
        public string Title { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Firstname is checked before Lastname, so when both are null the exception names
            // Firstname. Empty strings pass, and any length is accepted.
            if (Firstname == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Firstname");
            }
            if (Lastname == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Lastname");
            }
        }
    }
}
