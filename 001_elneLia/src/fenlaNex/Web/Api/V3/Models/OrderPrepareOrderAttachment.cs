namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;
    using Microsoft.Rest;

    public partial class OrderPrepareOrderAttachment
    {
        /// <summary>
        /// Initializes a new instance of the OrderPrepareOrderAttachment class.
        /// </summary>
        public OrderPrepareOrderAttachment()
        {
            // Name must be set before Validate is called.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the OrderPrepareOrderAttachment class.
        /// </summary>
        public OrderPrepareOrderAttachment(string name, byte[] data = default(byte[]))
        {
            Name = name;
            // Data may be null or empty; only Name is required.
            Data = data;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like
        /// setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// Newtonsoft.Json writes a byte array as a Base64 string, so the payload is about 4/3 of
        /// the raw size.
        /// </summary>
        [JsonProperty(PropertyName = "Data")]
        public byte[] Data { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // An empty name passes; only null fails.
            if (Name == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Name");
            }
        }
    }
}
