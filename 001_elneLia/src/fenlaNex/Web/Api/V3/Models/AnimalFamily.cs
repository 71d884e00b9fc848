namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// The data object that represents an animal family
    /// </summary>
    public partial class AnimalFamily
    {
        /// <summary>
        /// Initializes a new instance of the AnimalFamily class.
        /// </summary>
        public AnimalFamily()
        {
            // Name stays null here, so Validate throws until Name is set.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the AnimalFamily class.
        /// </summary>
        /// <param name="name">The name of the animal family</param>
        /// <param name="id">The ID of the animal family</param>
        /// <param name="isBreedRequired">True if the animal family has set the property
        /// "Breed required", false otherwise</param>
        public AnimalFamily(string name, int id = default(int), bool isBreedRequired = false)
        {
            // Id defaults to 0 when omitted. Only Name is a required constructor argument.
            Id = id;
            Name = name;
            IsBreedRequired = isBreedRequired;
            // CustomInit runs after assignment and can override these values.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets the ID of the animal family
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the name of the animal family
        /// </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets true if the animal family has set the property "Breed required",
        /// false otherwise
        /// </summary>
        [JsonProperty(PropertyName = "IsBreedRequired")]
        public bool IsBreedRequired { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Name is the only checked property. An Id of 0 and IsBreedRequired both pass
            // unchecked.
            if (Name == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Name");
            }
        }
    }
}
