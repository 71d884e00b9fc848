namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// Data object that is used for create a new animal of an owner.
    /// </summary>
    public partial class AnimalCreateRequest
    {
        /// <summary>
        /// Initializes a new instance of the AnimalCreateRequest class.
        /// </summary>
        public AnimalCreateRequest()
        {
            // With the parameterless constructor, Gender is the default AnimalGender value and
            // Castrated is false.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the AnimalCreateRequest class.
        /// </summary>
        /// <param name="animalFamilyId">The ID of the animal family in which the new
        /// animal should be saved. If not given or lower than 1, the owner's "Animal
        /// Family Nullfällchen".</param>
        /// <param name="breed">The breed of the animal</param>
        /// <param name="name">The name of the animal. Animal name is not needed to allow
        /// to work with patient record number in laboratory only.</param>
        /// <param name="birthdate">Date of birth</param>
        /// <param name="dateOfDeath">Date of the animal's death</param>
        /// <param name="gender">Describes the animal's gender</param>
        /// <param name="castrated">Defines if the animal is castrated</param>
        /// <param name="chipNumber">The animal's chip number</param>
        /// <param name="lifeNumber">The animal's life number</param>
        /// <param name="externalReferenceNumber">Reference number which is used on the
        /// customer's side</param>
        public AnimalCreateRequest(int? animalFamilyId = default(int?), string breed = default(string), string name = default(string), System.DateTime? birthdate = default(System.DateTime?), System.DateTime? dateOfDeath = default(System.DateTime?), AnimalGender gender = default(AnimalGender), bool castrated = false, string chipNumber = default(string), string lifeNumber = default(string), string externalReferenceNumber = default(string))
        {
            // A null AnimalFamilyId, or one lower than 1, is documented to place the animal in the
            // owner's default family instead of failing.
            AnimalFamilyId = animalFamilyId;
            Breed = breed;
            Name = name;
            Birthdate = birthdate;
            DateOfDeath = dateOfDeath;
            // If the caller omits gender, the default AnimalGender value is used; it is not left
            // unset.
            Gender = gender;
            Castrated = castrated;
            ChipNumber = chipNumber;
            LifeNumber = lifeNumber;
            ExternalReferenceNumber = externalReferenceNumber;
            // CustomInit runs last, so any defaults it applies win over these arguments.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets the ID of the animal family in which the new animal should be
        /// saved. If not given or lower than 1, the owner's "Animal Family Nullfällchen".
        /// </summary>
        [JsonProperty(PropertyName = "AnimalFamilyId")]
        public int? AnimalFamilyId { get; set; }

        /// <summary>
        /// Gets or sets the breed of the animal
        /// </summary>
        [JsonProperty(PropertyName = "Breed")]
        public string Breed { get; set; }

        /// <summary>
        /// Gets or sets the name of the animal. Animal name is not needed to allow to
        /// work with patient record number in laboratory only.
        /// </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets date of birth
        /// </summary>
        [JsonProperty(PropertyName = "Birthdate")]
        public System.DateTime? Birthdate { get; set; }

        /// <summary>
        /// Gets or sets date of the animal's death
        /// </summary>
        [JsonProperty(PropertyName = "DateOfDeath")]
        public System.DateTime? DateOfDeath { get; set; }

        /// <summary>
        /// Gets or sets describes the animal's gender
        /// </summary>
        [JsonProperty(PropertyName = "Gender")]
        public AnimalGender Gender { get; set; }

        /// <summary>
        /// Gets or sets defines if the animal is castrated
        /// </summary>
        [JsonProperty(PropertyName = "Castrated")]
        public bool Castrated { get; set; }

        /// <summary>
        /// Gets or sets the animal's chip number
        /// </summary>
        [JsonProperty(PropertyName = "ChipNumber")]
        public string ChipNumber { get; set; }

        /// <summary>
        /// Gets or sets the animal's life number
        /// </summary>
        [JsonProperty(PropertyName = "LifeNumber")]
        public string LifeNumber { get; set; }

        /// <summary>
        /// Gets or sets reference number which is used on the customer's side
        /// </summary>
        [JsonProperty(PropertyName = "ExternalReferenceNumber")]
        public string ExternalReferenceNumber { get; set; }
    }
}
