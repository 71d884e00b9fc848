namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Request to create a patient
    /// </summary>
    public partial class CreatePatientRequest
    {
        /// <summary>
        /// Initializes a new instance of the CreatePatientRequest class.
        /// </summary>
        public CreatePatientRequest()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the CreatePatientRequest class.
        /// </summary>
        /// <param name="gender">The gender of the patient Default value: Unknown
        /// .</param>
        public CreatePatientRequest(string customerNumber = default(string), string laboratoryIdent = default(string), int id = default(int), int? senderId = default(int?), string patientNumber = default(string), string firstname = default(string), string lastname = default(string), string dateOfBirth = default(string), Gender gender = Gender.Unknown)
        {
            // Either CustomerNumber or LaboratoryIdent identifies the laboratory. Both are
            // optional here, and there is no Validate.
            CustomerNumber = customerNumber;
            LaboratoryIdent = laboratoryIdent;
            // Id defaults to 0 while SenderId is nullable, so an unassigned sender is sent as
            // null.
            Id = id;
            SenderId = senderId;
            PatientNumber = patientNumber;
            Firstname = firstname;
            Lastname = lastname;
            // DateOfBirth is kept as a string. Its format is not checked here.
            DateOfBirth = dateOfBirth;
            // Gender defaults to Unknown when it is not supplied.
            Gender = gender;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets the customer number, which is an alternative to the
        /// LaboratoryIdent
        /// </summary>
        [JsonProperty(PropertyName = "CustomerNumber")]
        public string CustomerNumber { get; set; }

        /// <summary>
        /// Gets or sets the unique abbreviation of the laboratory
        /// </summary>
        [JsonProperty(PropertyName = "LaboratoryIdent")]
        public string LaboratoryIdent { get; set; }

        /// <summary>
        /// Gets or sets id of the patient
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets id of the sender, if it should be patient is assigned
        /// to
        /// </summary>
        [JsonProperty(PropertyName = "SenderId")]
        public int? SenderId { get; set; }

        /// <summary>
        /// Gets or sets number that is used to communicate patients between
        /// sender and laboratory
        /// </summary>
        [JsonProperty(PropertyName = "PatientNumber")]
        public string PatientNumber { get; set; }

        /// <summary>
        /// Gets or sets first name of the patient, only required for hospital
        /// systems
        /// </summary>
        [JsonProperty(PropertyName = "Firstname")]
        public string Firstname { get; set; }

        /// <summary>
        /// Gets or sets last name of the patient, only required for hospital
        /// systems
        /// </summary>
        [JsonProperty(PropertyName = "Lastname")]
        public string Lastname { get; set; }

        /// <summary>
        /// Gets or sets the date of birth of the patient
        /// </summary>
        [JsonProperty(PropertyName = "DateOfBirth")]
        public string DateOfBirth { get; set; }

        /// <summary>
        /// Gets or sets the gender of the patient
        /// </summary>
        [JsonProperty(PropertyName = "Gender")]
        public Gender Gender { get; set; }
    }
}
