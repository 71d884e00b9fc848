namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// One row of the patient list. Age has a private setter, so it is filled only from the JSON or
    /// the constructor, never by a caller.
    /// </summary>
    public class PatientGetListResponseEntry
    {
        /// <summary>
        /// Initializes a new instance of the PatientGetListResponseEntry class.
        /// </summary>
        public PatientGetListResponseEntry()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PatientGetListResponseEntry class.
        /// </summary>
        /// <param name="id">Patient ID</param>
        /// <param name="addName">Zusatzname</param>
        /// <param name="preWord">Präfixname</param>
        /// <param name="firstname">Vorname</param>
        /// <param name="lastname">Nachname</param>
        /// <param name="dateOfBirth">Geburtsdatum (z.B. 1981-04-03T00:00:00+01)
        /// <br />In der Parsen Funktion wird ein Punkt (.) nach dem Handschuh für
        /// alle Felder entfernt!</param>
        /// <param name="title">Titel des Patienten</param>
        /// <param name="gender">Geschlecht. Unbekannt, Männlich, Weiblich</param>
        /// <param name="createdOn">Anlagedatum (z.B.
        /// 2020-01-26T08:49:32.000Z)</param>
        /// <param name="modifiedOn">Änderungsdatum (z.B.
        /// 2020-01-26T08:49:32.000Z)</param>
        /// <param name="age">Das Alter als ganze Zielt in Jahre. <br />Diese Wert
        /// wird alle 1.1 eines Jahres aktualisiert.</param>
        /// <param name="accountType">Typ des Kontos (Privat/Kasse)</param>
        /// <param name="sender">Der Absender dieses Patienten</param>
        public PatientGetListResponseEntry(int id = default(int), string addName = default(string), string preWord = default(string), string firstname = default(string), string lastname = default(string), string dateOfBirth = default(string), string title = default(string), Gender gender = default(Gender), DateTime createdOn = default(DateTime), DateTime? modifiedOn = default(DateTime?), int? age = default(int?), AccountType accountType = default(AccountType), PatientGetSender sender = default(PatientGetSender))
        {
            // A default Id of 0 is what an entry built without arguments gets.
            Id = id;
            AddName = addName;
            PreWord = preWord;
            Firstname = firstname;
            Lastname = lastname;
            // DateOfBirth stays a string, so its offset format, for example +01, reaches the
            // caller without DateTime parsing.
            DateOfBirth = dateOfBirth;
            Title = title;
            Gender = gender;
            // CreatedOn is not nullable, so a missing value becomes DateTime.MinValue; ModifiedOn
            // is nullable and stays null when absent.
            CreatedOn = createdOn;
            ModifiedOn = modifiedOn;
            // Age is nullable, so null means no age was supplied, which is different from 0.
            Age = age;
            // Gender and AccountType are plain enums, so without a value they take the first enum
            // member.
            AccountType = accountType;
            Sender = sender;
        }

        /// <summary>
        /// Gets or sets patient ID
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets zusatzname
        /// </summary>
        [JsonProperty(PropertyName = "AddName")]
        public string AddName { get; set; }

        /// <summary>
        /// Gets or sets präfixname
        /// </summary>
        [JsonProperty(PropertyName = "PreWord")]
        public string PreWord { get; set; }

        /// <summary>
        /// Gets or sets vorname
        /// </summary>
        [JsonProperty(PropertyName = "Firstname")]
        public string Firstname { get; set; }

        /// <summary>
        /// Gets or sets nachname
        /// </summary>
        [JsonProperty(PropertyName = "Lastname")]
        public string Lastname { get; set; }

        /// <summary>
        /// Gets or sets geburtsdatum (z.B. 1981-04-03T00:00:00+01)<br />In der
        /// Parsen Funktion wird ein Punkt (.) nach dem Handschuh für alle Felder
        /// entfernt!
        /// </summary>
        [JsonProperty(PropertyName = "DateOfBirth")]
        public string DateOfBirth { get; set; }

        /// <summary>
        /// Gets or sets titel des Patienten
        /// </summary>
        [JsonProperty(PropertyName = "Title")]
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets geschlecht. Unbekannt, Männlich, Weiblich
        /// </summary>
        [JsonProperty(PropertyName = "Gender")]
        public Gender Gender { get; set; }

        /// <summary>
        /// Gets or sets anlagedatum (z.B. 2020-01-26T08:49:32.000Z)
        /// </summary>
        [JsonProperty(PropertyName = "CreatedOn")]
        public DateTime CreatedOn { get; set; }

        /// <summary>
        /// Gets or sets änderungsdatum (z.B. 2020-01-26T08:49:32.000Z)
        /// </summary>
        [JsonProperty(PropertyName = "ModifiedOn")]
        public DateTime? ModifiedOn { get; set; }

        /// <summary>
        /// Gets das alter als ganze Zielt in Jahre. <br />Diese Wert wird alle 1.1
        /// eines Jahres aktualisiert.
        /// </summary>
        [JsonProperty(PropertyName = "Age")]
        public int? Age { get; private set; }

        /// <summary>
        /// Gets or sets typ des kontos (Privat/Kasse)
        /// </summary>
        [JsonProperty(PropertyName = "AccountType")]
        public AccountType AccountType { get; set; }

        /// <summary>
        /// Gets or sets der absender dieses patienten
        /// </summary>
        [JsonProperty(PropertyName = "Sender")]
        public PatientGetSender Sender { get; set; }

    }
}
