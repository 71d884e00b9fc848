namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Category of the animal
    /// </summary>
    public partial class AnimalSpecies
    {
        /// <summary>
        /// Initializes a new instance of the AnimalSpecies class.
        /// </summary>
        public AnimalSpecies()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the AnimalSpecies class.
        /// </summary>
        /// <param name="name">Name of the animal</param>
        /// <param name="id">ID of the of the animal species</param>
        public AnimalSpecies(string name, int id = default(int))
        {
            // Id defaults to 0 when omitted, so a species built from a name alone carries Id 0 on
            // the wire.
            Id = id;
            Name = name;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets iD of the of the animal species
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets name of the animal
        /// </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Only Name is required. Id is a non-nullable int and cannot fail this check.
            if (Name == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Name");
            }
        }
    }
}
