namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// One form with its selected tests. Form is required, and the constructor makes it the only
    /// non-optional parameter.
    /// </summary>
    public class OrderPrepareOrderRequest
    {
        /// <summary>
        /// Initializes a new instance of the OrderPrepareOrderRequest
        /// class.
        /// </summary>
        public OrderPrepareOrderRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the OrderPrepareOrderRequest
        /// class.
        /// </summary>
        public OrderPrepareOrderRequest(string form, IList<string> requests = default(IList<string>))
        {
            // The constructor does not reject a null form; the null check happens only when
            // Validate is called.
            Form = form;
            Requests = requests;
        }

        /// <summary>
        /// Gets or sets named form.
        /// </summary>
        [JsonProperty(PropertyName = "Form")]
        public string Form { get; set; }

        /// <summary>
        /// Gets or sets requests.
        /// </summary>
        [JsonProperty(PropertyName = "Requests")]
        public IList<string> Requests { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Only null is rejected. An empty string passes, and Requests may be null or empty.
            if (Form == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Form");
            }
        }
    }
}
