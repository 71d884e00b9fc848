namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// Tier des Besitzers
    /// </summary>
    public class PrepareVeterinaryOrderAnimal
    {
        /// <summary>
        /// Initializes a new instance of the PrepareVeterinaryOrderAnimal class.
        /// </summary>
        public PrepareVeterinaryOrderAnimal()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PrepareVeterinaryOrderAnimal class.
        /// </summary>
        public PrepareVeterinaryOrderAnimal(string name, string species, string family, string familyAbbreviation, string breed, DateTime? dateOfBirth = default(DateTime?), DateTime? dateOfDeath = default(DateTime?), AnimalGender gender = default(AnimalGender), bool isCastrated = default(bool), string chipNumber = default(string), string lifeNumber = default(string), string externalReferenceNumber = default(string))
        {
            // Name, Species, Family, FamilyAbbreviation and Breed have no defaults because
            // Validate requires them. The other values are optional.
            Name = name;
            Species = species;
            Family = family;
            FamilyAbbreviation = familyAbbreviation;
            Breed = breed;
            // The birth and death dates are nullable DateTime values, so an unknown date stays
            // null and does not become DateTime.MinValue.
            DateOfBirth = dateOfBirth;
            DateOfDeath = dateOfDeath;
            Gender = gender;
            // IsCastrated is a plain bool, so "not given" and false cannot be told apart.
            IsCastrated = isCastrated;
            ChipNumber = chipNumber;
            LifeNumber = lifeNumber;
            ExternalReferenceNumber = externalReferenceNumber;
        }

        /// <summary>
        /// Gets or sets tiername
        /// </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets tierart
        /// </summary>
        [JsonProperty(PropertyName = "Species")]
        public string Species { get; set; }

        /// <summary>
        /// Gets or sets tierfamilie
        /// </summary>
        [JsonProperty(PropertyName = "Family")]
        public string Family { get; set; }

        /// <summary>
        /// Gets or sets tierfamilie Abkürzung
        /// </summary>
        [JsonProperty(PropertyName = "FamilyAbbreviation")]
        public string FamilyAbbreviation { get; set; }

        /// <summary>
        /// Gets or sets tierrasse
        /// </summary>
        [JsonProperty(PropertyName = "Breed")]
        public string Breed { get; set; }

        /// <summary>
        /// Gets or sets geburtstag des tieres
        /// </summary>
        [JsonProperty(PropertyName = "DateOfBirth")]
        public DateTime? DateOfBirth { get; set; }

        /// <summary>
        /// Gets or sets datum, an den das tier verstorben ist.
        /// </summary>
        [JsonProperty(PropertyName = "DateOfDeath")]
        public DateTime? DateOfDeath { get; set; }

        /// <summary>
        /// Gets or sets tiergeschlecht
        /// </summary>
        [JsonProperty(PropertyName = "Gender")]
        public AnimalGender Gender { get; set; }

        /// <summary>
        /// Gets or sets ist das tier kastriert, ja oder nein
        /// </summary>
        [JsonProperty(PropertyName = "IsCastrated")]
        public bool IsCastrated { get; set; }

        /// <summary>
        /// Gets or sets chipnummer des tieres
        /// </summary>
        [JsonProperty(PropertyName = "ChipNumber")]
        public string ChipNumber { get; set; }

        /// <summary>
        /// Gets or sets die wirtschaftliche identifikationsnummer (wibiz) gemäss
        /// der viehverkehrsverordnung
        /// </summary>
        [JsonProperty(PropertyName = "LifeNumber")]
        public string LifeNumber { get; set; }

        /// <summary>
        /// Gets or sets die externe referenznummer des tieres, die von der
        /// einsendende praxis vergeben wird.
        /// </summary>
        [JsonProperty(PropertyName = "ExternalReferenceNumber")]
        public string ExternalReferenceNumber { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Checks run in field order and stop at the first null. Empty strings are not null, so
            // they pass.
            if (Name == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Name");
            }
            if (Species == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Species");
            }
            if (Family == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Family");
            }
            if (FamilyAbbreviation == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "FamilyAbbreviation");
            }
            if (Breed == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Breed");
            }
        }
    }
}
