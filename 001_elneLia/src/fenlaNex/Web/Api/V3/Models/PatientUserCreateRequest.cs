namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Patientenzugang Anfrage
    /// <br />Startet den Prozess um einen Einmalcode per SMS oder E-Mail
    /// versenden zu können, an den Patienten gesendet wird. Dieser kann auf
    /// einen sicheren Webbereich zugreifen, um anschliessend die
    /// Verifizierungsdaten einzugeben
    /// </summary>
    public class PatientUserCreateRequest
    {
        /// <summary>
        /// Initializes a new instance of the PatientUserCreateRequest class.
        /// </summary>
        public PatientUserCreateRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PatientUserCreateRequest class.
        /// </summary>
        /// <param name="nationalId">Eindeutiger Identifizierer des Patienten.
        /// <br />Beispiel: E-Mail, Telefonnummer, Versichertennummer, ...
        /// </param>
        /// <param name="email">E-Mail Addresse, auf die der Aktivierungscode
        /// versendet wird.
        /// <br />Falls diese angegeben ist, wird eine E-Mail versendet.
        /// <br />Wenn die Telefonnummer angegeben wird, wird der Einmalcode per
        /// SMS versendet.
        /// <br />Bitte beachten sie dabei die im Bildeditor angegebene
        /// Vorlagendefinition, ob diese Art des Versandes erlaubt ist.
        /// <br />Es wird immer zuerst die E-Mail Variante (Falls Angegeben)
        /// versucht. Wenn diese fehlschlägt wird über den SMS Weg versendet</param>
        /// <param name="phone">Telefonnummer die für den SMS Versand genutzt wird.
        /// Nur valide Telefonnummern sind zulässig.
        /// <br />Beispiel +49(0)1234(2344) muss als +49123442344 angegebenen
        /// werden. (Ländervorwahl mitgeben)
        /// <br />Falls empty oder null angegeben wird, wird die Telefonnummer aus
        /// den Patientenstammdaten übernommen</param>
        public PatientUserCreateRequest(string nationalId, string email = default(string), string phone = default(string))
        {
            // NationalId is the only required argument; the constructor still takes null, and only
            // Validate rejects it.
            NationalId = nationalId;
            // Email is tried first if it is set; SMS to Phone is the fallback, as the property
            // comment says.
            Email = email;
            // According to its comment, an empty or null Phone means the number from the patient's
            // stored data is used.
            Phone = phone;
        }

        /// <summary>
        /// Gets or sets eindeutiger identifizierer des patienten. <br />Beispiel:
        /// e-mail, telefonnummer, versichertennummer, ...
        /// </summary>
        [JsonProperty(PropertyName = "NationalId")]
        public string NationalId { get; set; }

        /// <summary>
        /// Gets or sets e-mail addresse, auf die der aktivierungscode versendet
        /// wird. <br />falls diese angegeben ist, wird eine e-mail versendet.
        /// <br />wenn die telefonnummer angegeben wird, wird der einmalcode per
        /// sms versendet. <br />bitte beachten sie dabei die im bildeditor
        /// angegebene vorlagendefinition, ob diese art des versandes erlaubt ist.
        /// <br />es wird immer zuerst die e-mail variante (falls angegeben)
        /// versucht. wenn diese fehlschlägt wird über den sms weg versendet
        /// </summary>
        [JsonProperty(PropertyName = "Email")]
        public string Email { get; set; }

        /// <summary>
        /// Gets or sets telefonnummer die für den sms versand genutzt wird. nur
        /// valide telefonnummern sind zulässig.<br />beispiel +49(0)1234(2344)
        /// muss als +49123442344 angegebenen werden. (ländervorwahl mitgeben)
        /// <br />falls empty oder null angegeben wird, wird die telefonnummer aus
        /// den patientenstammdaten übernommen
        /// </summary>
        [JsonProperty(PropertyName = "Phone")]
        public string Phone { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Email and Phone are not checked, so a request holding only a NationalId passes.
            if (NationalId == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "NationalId");
            }
        }
    }
}
