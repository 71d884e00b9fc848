/*
 * Plain data carrier for an animal update: the constructor copies each argument into a property
 * and then runs CustomInit, and Newtonsoft.Json uses the JsonProperty names when writing or
 * reading the object. No field is checked for null here.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;

    public partial class AnimalUpdateRequest
    {
        /// <summary>
        /// Initializes a new instance of the AnimalUpdateRequest class.
        /// </summary>
        public AnimalUpdateRequest()
        {
            // CustomInit is a partial method; if no other part of the class implements it, the
            // compiler removes the call.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the AnimalUpdateRequest class.
        /// </summary>
        /// <param name="gender">Default value: Unknown .</param>
        /// <param name="isCastrated">Default value: false .</param>
        public AnimalUpdateRequest(int animalSpeciesId = default(int), int? animalFamilyId = default(int?), string breed = default(string), string name = default(string), System.DateTime? birthdate = default(System.DateTime?), System.DateTime? dateOfDeath = default(System.DateTime?), AnimalGender gender = AnimalGender.Unknown, bool isCastrated = false, string chipNumber = default(string), string lifeNumber = default(string), string externalReferenceNumber = default(string))
        {
            // AnimalSpeciesId is a non-nullable int, so leaving it out sets 0, while an omitted
            // AnimalFamilyId stays null.
            AnimalSpeciesId = animalSpeciesId;
            AnimalFamilyId = animalFamilyId;
            Breed = breed;
            Name = name;
            Birthdate = birthdate;
            DateOfDeath = dateOfDeath;
            // Gender falls back to AnimalGender.Unknown and IsCastrated to false when not given,
            // so both always hold a value.
            Gender = gender;
            IsCastrated = isCastrated;
            ChipNumber = chipNumber;
            LifeNumber = lifeNumber;
            ExternalReferenceNumber = externalReferenceNumber;
            // CustomInit runs after every property is assigned, so any defaults it sets override
            // the constructor arguments.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "AnimalSpeciesId")]
        public int AnimalSpeciesId { get; set; }

        [JsonProperty(PropertyName = "AnimalFamilyId")]
        public int? AnimalFamilyId { get; set; }

        [JsonProperty(PropertyName = "Breed")]
        public string Breed { get; set; }

        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// Birthdate and DateOfDeath are nullable, so an absent date stays null instead of
        /// DateTime.MinValue.
        /// </summary>
        [JsonProperty(PropertyName = "Birthdate")]
        public System.DateTime? Birthdate { get; set; }

        [JsonProperty(PropertyName = "DateOfDeath")]
        public System.DateTime? DateOfDeath { get; set; }

        [JsonProperty(PropertyName = "Gender")]
        public AnimalGender Gender { get; set; }

        [JsonProperty(PropertyName = "IsCastrated")]
        public bool IsCastrated { get; set; }

        [JsonProperty(PropertyName = "ChipNumber")]
        public string ChipNumber { get; set; }

        [JsonProperty(PropertyName = "LifeNumber")]
        public string LifeNumber { get; set; }

        [JsonProperty(PropertyName = "ExternalReferenceNumber")]
        public string ExternalReferenceNumber { get; set; }
    }
}
