namespace fenlaNex.Web.Api.V3.Models
{
    using System;
    using Newtonsoft.Json;
    
    
    /// <summary>
    /// Definiert das Request-Objekt zum aktualisieren der
    /// Dokumentatioardentypen eines Account
    /// </summary>
    public partial class DocumentType1
    {
        /// <summary>
        /// Initializes a new instance of the DocumentType1 class.
        /// </summary>
        public DocumentType1()
        {
            // After this constructor, Id, Name, Description and Group are null and Type is the
            // enum's zero value.
            CustomInit();
        }
        
        /// <summary>
        /// Initializes a new instance of the DocumentType1 class.
        /// </summary>
        /// <param name="id">eindeutige Id des Dokumententyps</param>
        /// <param name="name">Name für den Dokumententyp welche gelistet werden
        /// kann</param>
        /// <param name="description">Beschreibung zum Dokument welche hinterlegt werden kann</param>
        /// <param name="type">Dokumententyp (siehe fenlaNex Session V1) hinterlegt
        ///
        /// Keine Dokumenten 0
        /// Onlinebefunde 1
        /// Abzurechnende Befundausdrucke 2
        /// Cumulativ-Befunde 3 (exakt gleich wie Onlinebefunde,
        /// allerdings wird bei Nutzung dieser Option UNBEDING der Befund mit der Letzten Version
        /// (letzer Letztelphaseneintrag) ermittelt. Hintergrund
        /// hierbei ist, dass NUR Diese Version bei dem Kunden für seine Unterlagen
        /// bestimmt ist)
        /// Zusätzliche Dokumentationen 4
        /// Anhänge 5
        /// Versandliste 7
        /// Zusätzliche Befunde 11
        /// Angebot 12
        /// Auftragsbestätigungen 13</param>
        /// <param name="group">Gruppe des Dokumententyps</param>
        public DocumentType1(string id = default(string), string name = default(string), string description = default(string), RequestDocumentType type = RequestDocumentType.Unknown, string group = default(string))
        {
            // Id is a string here, unlike the int ids of the other models, so it is passed through
            // without any numeric parsing.
            Id = id;
            Name = name;
            Description = description;
            // Type defaults to RequestDocumentType.Unknown in this constructor. The numbers listed
            // in the property's documentation are not checked against the enum here.
            Type = type;
            // Group is free text with no validation.
            Group = group;
            // CustomInit runs after all assignments.
            CustomInit();
        }
        
        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();
    
        /// <summary>
        /// eindeutige Id des Dokumententyps
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public string Id { get; set; }
        
        /// <summary>
        /// Name für den Dokumententyp welche gelistet werden kann
        /// </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }
        
        /// <summary>
        /// Beschreibung zum Dokument welche hinterlegt werden kann
        /// </summary>
        [JsonProperty(PropertyName = "Description")]
        public string Description { get; set; }
        
        /// <summary>
        /// Dokumententyp (siehe fenlaNex Session V1) hinterlegt
        ///
        /// Keine Dokumenten 0
        /// Onlinebefunde 1
        /// Abzurechnende Befundausdrucke 2
        /// Cumulativ-Befunde 3 (exakt gleich wie Onlinebefunde, allerdings
        /// wird bei Nutzung dieser Option UNBEDING der Befund mit der Letzten Version
        /// (letzer Letztelphaseneintrag) ermittelt. Hintergrund hierbei ist,
        /// dass NUR Diese Version bei dem Kunden für seine Unterlagen bestimmt
        /// ist)
        /// Zusätzliche Dokumentationen 4
        /// Anhänge 5
        /// Versandliste 7
        /// Zusätzliche Befunde 11
        /// Angebot 12
        /// Auftragsbestätigungen 13
        /// </summary>
        [JsonProperty(PropertyName = "Type")]
        public RequestDocumentType Type { get; set; }
        
        /// <summary>
        /// Gruppe des Dokumententyps
        /// </summary>
        [JsonProperty(PropertyName = "Group")]
        public string Group { get; set; }
    }
}
