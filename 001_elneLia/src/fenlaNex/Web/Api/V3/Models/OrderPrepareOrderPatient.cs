namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Patient data sent with a prepare request. All members are optional; Validate only checks the
    /// address.
    /// </summary>
    public class OrderPrepareOrderPatient
    {
        /// <summary>
        /// Initializes a new instance of the OrderPrepareOrderPatient
        /// class.
        /// </summary>
        public OrderPrepareOrderPatient()
        {
        }

        /// <summary>
        /// Initializes a new instance of the OrderPrepareOrderPatient
        /// class.
        /// </summary>
        public OrderPrepareOrderPatient(string additionalName = default(string), string preWord = default(string), string firstname = default(string), string lastname = default(string), string dateOfBirth = default(string), string title = default(string), Gender gender = fenlaNex.Web.Api.V3.Models.Gender.Unknown, OrderPrepareAddress address = default(OrderPrepareAddress), OrderPreparePostBox postBox = default(OrderPreparePostBox), string externalPatientId = default(string), bool isHzvPatient = default(bool), string department = default(string))
        {
            // Values are assigned as given. DateOfBirth is a string, so its format is not checked
            // here and is passed on as it was set.
            AdditionalName = additionalName;
            PreWord = preWord;
            Firstname = firstname;
            Lastname = lastname;
            DateOfBirth = dateOfBirth;
            Title = title;
            // Gender defaults to Unknown when the argument is left out.
            Gender = gender;
            // Address and PostBox are separate objects. Only Address takes part in Validate, so a
            // PostBox is sent without any check.
            Address = address;
            PostBox = postBox;
            ExternalPatientId = externalPatientId;
            IsHzvPatient = isHzvPatient;
            Department = department;
        }

        /// <summary>
        /// Gets or sets applicable for Tuberculosis only, leave
        /// empty if not needed. Filled by Free Text.
        /// </summary>
        [JsonProperty(PropertyName = "AdditionalName")]
        public string AdditionalName { get; set; }

        /// <summary>
        /// Gets or sets applicable for Tuberculosis only, leave
        /// empty if not needed. Filled by list of prewords. LPP always
        /// expects that AdditionalName gets sent, too. Although if
        /// prewords are supported.
        /// </summary>
        [JsonProperty(PropertyName = "PreWord")]
        public string PreWord { get; set; }

        /// <summary>
        /// Gets or sets patient firstname.
        /// </summary>
        [JsonProperty(PropertyName = "Firstname")]
        public string Firstname { get; set; }

        /// <summary>
        /// Gets or sets patient lastname.
        /// </summary>
        [JsonProperty(PropertyName = "Lastname")]
        public string Lastname { get; set; }

        /// <summary>
        /// Gets or sets patient date of birth.
        /// </summary>
        [JsonProperty(PropertyName = "DateOfBirth")]
        public string DateOfBirth { get; set; }

        /// <summary>
        /// Gets or sets patient title (e.g. Dr., PD).
        /// </summary>
        [JsonProperty(PropertyName = "Title")]
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets patient gender.
        /// </summary>
        [JsonProperty(PropertyName = "Gender")]
        public Gender Gender { get; set; }

        /// <summary>
        /// Gets or sets patient address.
        /// </summary>
        [JsonProperty(PropertyName = "Address")]
        public OrderPrepareAddress Address { get; set; }

        /// <summary>
        /// Gets or sets patient postbox.
        /// </summary>
        [JsonProperty(PropertyName = "PostBox")]
        public OrderPreparePostBox PostBox { get; set; }

        /// <summary>
        /// Gets or sets patient external id.
        /// </summary>
        [JsonProperty(PropertyName = "ExternalPatientId")]
        public string ExternalPatientId { get; set; }

        /// <summary>
        /// Gets or sets set if patient is a HZV patient.
        /// </summary>
        [JsonProperty(PropertyName = "IsHzvPatient")]
        public bool IsHzvPatient { get; set; }

        /// <summary>
        /// Gets or sets define a department for the patient.
        /// </summary>
        [JsonProperty(PropertyName = "Department")]
        public string Department { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // A missing address is allowed. Validation only descends into the address when one is
            // set, so a patient without an address always passes.
            if (Address != null)
            {
                // Any ValidationException thrown by the address check propagates from here, so a
                // bad address fails the whole patient check.
                Address.Validate();
            }
        }
    }
}
