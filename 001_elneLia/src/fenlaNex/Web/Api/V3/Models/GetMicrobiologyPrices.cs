namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Defines the <see cref="GetMicrobiologyPrices" />.
    /// </summary>
    public class GetMicrobiologyPrices
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetMicrobiologyPrices"/> class.
        /// </summary>
        public GetMicrobiologyPrices()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetMicrobiologyPrices"/> class.
        /// </summary>
        public GetMicrobiologyPrices(AccountType typeOfAccount, IList<OrderMicrobiologyBasketItem> microbiologyBasketItems = default(IList<OrderMicrobiologyBasketItem>), int laboratoryId = default(int), int formId = default(int))
        {
            // The basket list is stored as given, not copied, and may be null; the empty Validate
            // below checks neither it nor the other fields.
            MicrobiologyBasketItems = microbiologyBasketItems;
            // typeOfAccount is the only parameter without a default, so callers of this
            // constructor must name an account type.
            TypeOfAccount = typeOfAccount;
            LaboratoryId = laboratoryId;
            FormId = formId;
        }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "MicrobiologyBasketItems")]
        public IList<OrderMicrobiologyBasketItem> MicrobiologyBasketItems { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "TypeOfAccount")]
        public AccountType TypeOfAccount { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "LaboratoryId")]
        public int LaboratoryId { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "FormId")]
        public int FormId { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        public virtual void Validate()
        {
        }
    }
}
