namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// The sender attached to a patient. Fullname has a private setter, so callers cannot set it;
    /// it comes from the JSON or the constructor.
    /// </summary>
    public class PatientGetSender
    {
        /// <summary>
        /// Initializes a new instance of the PatientGetSender class.
        /// </summary>
        public PatientGetSender()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PatientGetSender class.
        /// </summary>
        /// <param name="id">Sender ID</param>
        /// <param name="title">Titel des Senders</param>
        /// <param name="firstname">Vorname</param>
        /// <param name="lastname">Nachname</param>
        /// <param name="fullname">Anzeigename (nicht bei der Zuweisung des
        /// Auftrages nutzen! nur bei belegten und bestätigten Aufträgen)</param>
        public PatientGetSender(int id = default(int), string title = default(string), string firstname = default(string), string lastname = default(string), string fullname = default(string))
        {
            // With no arguments Id is 0 and every name field is null.
            Id = id;
            Title = title;
            Firstname = firstname;
            Lastname = lastname;
            // Fullname is only a display name. Its comment says not to use it when assigning an
            // order.
            Fullname = fullname;
        }

        /// <summary>
        /// Gets or sets senderID
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets titel des senders
        /// </summary>
        [JsonProperty(PropertyName = "Title")]
        public string Title { get; set; }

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
        /// Gets anzeigename (nicht bei der zuweisung des auftrages nutzen!
        /// nur bei belegten und bestätigten aufträgen)
        /// </summary>
        [JsonProperty(PropertyName = "Fullname")]
        public string Fullname { get; private set; }

    }
}
