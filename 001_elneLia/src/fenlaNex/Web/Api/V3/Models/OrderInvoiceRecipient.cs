/*
 * Holds the postal recipient an invoice goes to and checks the maximum lengths of its text fields.
 * The constructor copies the five optional strings into their properties, and Validate checks
 * Name, Street, Zip and City in that order, throwing Microsoft.Rest's ValidationException at the
 * first one that is too long. Title is never length-checked.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Every property has a public setter, so a valid object can become invalid later, and the
    /// change is not caught until Validate runs again.
    /// </summary>
    public class OrderInvoiceRecipient
    {
        /// <summary>
        /// Initializes a new instance of the OrderInvoiceRecipient class.
        /// </summary>
        public OrderInvoiceRecipient()
        {
        }

        /// <summary>
        /// Initializes a new instance of the OrderInvoiceRecipient class.
        /// </summary>
        public OrderInvoiceRecipient(string title = null, string name = null, string street = null, string zip = null, string city = null)
        {
            // Title is stored like the others, but Validate places no limit on it.
            Title = title;
            Name = name;
            Street = street;
            Zip = zip;
            City = city;
        }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "Title")]
        public string Title { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "Street")]
        public string Street { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "Zip")]
        public string Zip { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "City")]
        public string City { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // A null field skips its check, so an object whose fields are all null passes.
            if (Name != null)
            {
                // The limit is inclusive: 255 characters pass, and 256 throw with rule MaxLength,
                // the property name "Name" and the limit 255.
                if (Name.Length > 255)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Name", 255);
                }
                if (Name.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Name", 0);
                }
            }
            if (Street != null)
            {
                if (Street.Length > 255)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Street", 255);
                }
                if (Street.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Street", 0);
                }
            }
            // Zip allows at most 10 characters. Only the length is checked, not the characters, so
            // letters or spaces are accepted.
            if (Zip != null)
            {
                if (Zip.Length > 10)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Zip", 10);
                }
                if (Zip.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Zip", 0);
                }
            }
            // City allows at most 64 characters and is checked last, so a Name, Street or Zip
            // failure is reported first.
            if (City != null)
            {
                if (City.Length > 64)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "City", 64);
                }
                if (City.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "City", 0);
                }
            }
        }
    }
}
