namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// Data object that is returned when loading a speific animal.
    /// </summary>
    public partial class AnimalGetResponse
    {
        /// <summary>
        /// Initializes a new instance of the AnimalGetResponse class.
        /// </summary>
        public AnimalGetResponse()
        {
            // All IDs start at 0 and Gender starts at its default value until set.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the AnimalGetResponse class.
        /// </summary>
        /// <param name="id">The ID of the animal</param>
        /// <param name="customerId">The ID of the animal's owner</param>
        /// <param name="animalSpeciesId">The ID of the animal's species</param>
        /// <param name="animalFamilyId">The ID of the animal's family. If not set
        /// (0/undefined/null), the animal has no animal family.</param>
        /// <param name="breed">The breed of the animal</param>
        /// <param name="name">The name of the animal</param>
        /// <param name="birthdate">Date of birth</param>
        /// <param name="dateOfDeath">Date of the animal's death</param>
        /// <param name="gender">Describes the animal's gender</param>
        /// <param name="isCastrated">Defines if the animal is castrated</param>
        /// <param name="chipNumber">The animal's chip number</param>
        /// <param name="lifeNumber">The animal's life number</param>
        /// <param name="externalReferenceNumber">Reference number which is used on the
        /// customer's side</param>
        /// <param name="animalSpeciesName">The name of the animal's species</param>
        public AnimalGetResponse(int id = default(int), int customerId = default(int), int animalSpeciesId = default(int), int? animalFamilyId = default(int?), string breed = default(string), string name = default(string), System.DateTime? birthdate = default(System.DateTime?), System.DateTime? dateOfDeath = default(System.DateTime?), AnimalGender gender = default(AnimalGender), bool isCastrated = false, string chipNumber = default(string), string lifeNumber = default(string), string externalReferenceNumber = default(string), string animalSpeciesName = default(string))
        {
            // Every parameter is optional, so a response can be built with Id 0 and no owner or
            // species.
            Id = id;
            CustomerId = customerId;
            AnimalSpeciesId = animalSpeciesId;
            // An AnimalFamilyId of null or 0 is documented as meaning no family. Callers should
            // treat both the same way.
            AnimalFamilyId = animalFamilyId;
            Breed = breed;
            Name = name;
            Birthdate = birthdate;
            DateOfDeath = dateOfDeath;
            Gender = gender;
            // Unlike AnimalCreateRequest, which uses Castrated, this type serializes the flag
            // under the name IsCastrated. Mapping between the two types needs an explicit
            // assignment.
            IsCastrated = isCastrated;
            ChipNumber = chipNumber;
            LifeNumber = lifeNumber;
            ExternalReferenceNumber = externalReferenceNumber;
            // AnimalSpeciesName has no counterpart in AnimalCreateRequest. Species details appear
            // only in this response.
            AnimalSpeciesName = animalSpeciesName;
            // CustomInit runs last and may override the assigned values.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets the ID of the animal
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the ID of the animal's owner
        /// </summary>
        [JsonProperty(PropertyName = "CustomerId")]
        public int CustomerId { get; set; }

        /// <summary>
        /// Gets or sets the ID of the animal's species
        /// </summary>
        [JsonProperty(PropertyName = "AnimalSpeciesId")]
        public int AnimalSpeciesId { get; set; }

        /// <summary>
        /// Gets or sets the ID of the animal's family. If not set (0/undefined/null),
        /// the animal has no animal family.
        /// </summary>
        [JsonProperty(PropertyName = "AnimalFamilyId")]
        public int? AnimalFamilyId { get; set; }

        /// <summary>
        /// Gets or sets the breed of the animal
        /// </summary>
        [JsonProperty(PropertyName = "Breed")]
        public string Breed { get; set; }

        /// <summary>
        /// Gets or sets the name of the animal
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
        [JsonProperty(PropertyName = "IsCastrated")]
        public bool IsCastrated { get; set; }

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

        /// <summary>
        /// Gets or sets the name of the animal's species
        /// </summary>
        [JsonProperty(PropertyName = "AnimalSpeciesName")]
        public string AnimalSpeciesName { get; set; }
    }
}
