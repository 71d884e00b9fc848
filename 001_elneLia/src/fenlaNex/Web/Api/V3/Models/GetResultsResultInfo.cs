#nullable enable
using System;
using Newtonsoft;
using Newtonsoft.Json;
namespace fenlaNex.Web.Api.V3.Models
{
  /// <summary>
  /// One row of the result list. It holds fewer fields than GetResultResultInfo, and Patient,
  /// Sender, Doctor and LastDocument each use their own list-specific types.
  /// </summary>
  public class GetResultsResultInfo
  {
    /// <summary>
    /// Initializes a new instance of the GetResultsResultInfo class.
    /// </summary>
    public GetResultsResultInfo()
    {

    }
    
    /// <summary>
    /// Initializes a new instance of the GetResultsResultInfo class.
    /// </summary>
    /// <param name="isRead">Item wurde schon angesehen.
    /// </param>
    /// <param name="areNotesFormatted">Im Notes-Feld steht formatierter (HTML-)Inhalt
    /// drin.
    /// </param>
    /// <param name="id">ResultNo (Id) des Resultdokuments in BIS. Eine laufende
    /// Nummer (z.B. 701). Sollte je System eindeutig sein (modulo
    /// DMS- und
    /// BIS-Labordokumenten, bitte Resultart beachten). Wird an API-Aufrufen
    /// benutzt.
    /// </param>
    /// <param name="ident">Kuerzel (Icd Code für Result-Dokument), ist reines
    /// "Marketing"-Code, und wird benutzt in der Listendarstellung.
    /// </param>
    /// <param name="isFavorite">Favoritenstatus für dieses Resultdokument
    /// </param>
    /// <param name="isHighPatho">Wenn true, dann wurde dieser Befund als starker
    /// pathologischer Befund deklariert, z.B. Gerinnungsstörungen
    /// </param>
    /// <param name="isHurried">Eilbedürftiger Befund
    /// </param>
    /// <param name="isPatho">Wenn true wurde der Befund als pathologisch
    /// deklariert
    /// </param>
    /// <param name="labNo">Ident-Nr im Labor. entspricht OrderId des Patienten.
    /// </param>
    /// <param name="notes">Kommentar zu diesem Resultdokument. Wenn parseAsHTML
    /// gesetzt ist, ist dieser Ausdruck als HTML-Aussage zu verstehen.
    /// </param>
    /// <param name="orderId">Änderung an der Auftragsnummer (Wird dann gesetzt,
    /// wenn bei einer EvaSys-Integration ein Monolith behelfsweise die evaLabNo
    /// rausgibt. Der Wert von EvaLabNo im Resultobjekt belegt dann evtl. beide
    /// Nummern.
    /// Etwaige verwandte DMS-Dokumente (mit dem gleichen Patienten, aber
    /// anderer Auftragsnummer) sind automatisch in der Liste
    /// (GET /v2/results) der Befunde zu finden, Details werden aber
    /// nicht geliefert (auch nach: GET /v2/results/{id})
    /// </param>
    /// <param name="reportDate">Validierungsdatum des endgültigen Befundes
    /// </param>
    /// <param name="senderReference">Arztreferenz bzw. Sender-Anforderungsnummer
    /// </param>
    /// <param name="typeOfResult">Art des Dokumentes: Dies bestimmt die
    /// Darstellung innerhalb der App. Wenn LabResult, dann sind die
    /// Ergebnisdaten angeordnet wie es für Laborbefunde nötig ist mit genauer
    /// Untergliederung in Gruppe und Test. Wenn KBVDocument wurde der Digitale
    /// Vordruck aus KBV-Datenmaterial gefunden (z.B. U-Heft, Mutterpass) und wird
    /// anders behandelt.
    /// </param>
    public GetResultsResultInfo(bool isRead = default(bool), GetResultsPatientInformation patient = default(GetResultsPatientInformation), string type = default(string), bool isEmergency = default(bool), bool isUnconfirmed = default(bool), GetResultsDocumentInformation lastDocument = default(GetResultsDocumentInformation), GetResultsSenderInformation sender = default(GetResultsSenderInformation), GetResultsDoctorInformation doctor = default(GetResultsDoctorInformation), bool areNotesFormatted = default(bool), int id = default(int), string ident = default(string), bool isFavorite = default(bool), bool isHighPatho = default(bool), bool isHurried = default(bool), bool isPatho = default(bool), string labNo = default(string), string notes = default(string), int? orderId = default(int?), DateTime reportDate = default(DateTime), string senderReference = default(string), TypeOfResult typeOfResult = TypeOfResult.Unknown)
    {
        // Only this constructor sets Type, IsEmergency, IsUnconfirmed and LastDocument from code,
        // because their setters are private. Newtonsoft.Json can still fill them through the
        // JsonProperty attribute.
        IsRead = isRead;
        // Patient, Sender, Doctor and LastDocument may each be null when the payload omits them.
        Patient = patient;
        // Type is a plain string here, while GetResultResultInfo uses the ResultType enum for the
        // same name. Values cannot be passed between the two models without converting.
        Type = type;
        IsEmergency = isEmergency;
        IsUnconfirmed = isUnconfirmed;
        LastDocument = lastDocument;
        Sender = sender;
        Doctor = doctor;
        // When AreNotesFormatted is true, Notes is HTML.
        AreNotesFormatted = areNotesFormatted;
        // A missing Id deserializes to 0.
        Id = id;
        Ident = ident;
        IsFavorite = isFavorite;
        IsHighPatho = isHighPatho;
        IsHurried = isHurried;
        IsPatho = isPatho;
        LabNo = labNo;
        Notes = notes;
        // OrderId is null when not set, and LabNo is a separate string.
        OrderId = orderId;
        // A missing ReportDate becomes DateTime.MinValue, because the property is not nullable.
        ReportDate = reportDate;
        SenderReference = senderReference;
        // TypeOfResult defaults to TypeOfResult.Unknown.
        TypeOfResult = typeOfResult;
    }

      /// <summary>
    /// Gets or sets item wurde schon angesehen.
    /// </summary>
    [JsonProperty(PropertyName = "IsRead")]
    public bool IsRead {get; set; }

    /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "Patient")]
    public GetResultsPatientInformation Patient {get; set; }

    /// <summary>
    /// Gets
    /// </summary>
    [JsonProperty(PropertyName = "Type")]
    public string Type {get; private set; }

    /// <summary>
    /// Gets
    /// </summary>
    [JsonProperty(PropertyName = "IsEmergency")]
    public bool IsEmergency {get; private set; }

    /// <summary>
    /// Gets
    /// </summary>
    [JsonProperty(PropertyName = "IsUnconfirmed")]
    public bool IsUnconfirmed {get; private set; }

    /// <summary>
    /// Gets
    /// </summary>
    [JsonProperty(PropertyName = "LastDocument")]
    public GetResultsDocumentInformation LastDocument {get; private set; }

    /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "Sender")]
    public GetResultsSenderInformation Sender {get; set; }

    /// <summary>
    /// Gets or sets
    /// </summary>
    [JsonProperty(PropertyName = "Doctor")]
    public GetResultsDoctorInformation Doctor {get; set; }

    /// <summary>
    /// Gets or sets im Notes-Feld steht formatierter (HTML-)Inhalt drin.
    /// </summary>
    [JsonProperty(PropertyName = "AreNotesFormatted")]
    public bool AreNotesFormatted {get; set; }

    /// <summary>
    /// Gets or sets resultNo (Id) des Resultdokuments in BIS. Eine laufende
    /// Nummer (z.B. 701). Sollte je System eindeutig sein (modulo DMS- und
    /// BIS-Labordokumenten, bitte Resultart beachten). Wird an API-Aufrufen
    /// benutzt.
    /// </summary>
    [JsonProperty(PropertyName = "Id")]
    public int Id {get; set; }

    /// <summary>
    /// Gets or sets kuerzel (Icd Code für Result-Dokument), ist reines
    /// "Marketing"-Code, und wird benutzt in der Listendarstellung.
    /// </summary>
    [JsonProperty(PropertyName = "Ident")]
    public string Ident {get; set; }

    /// <summary>
    /// Gets or sets favoritenstatus für dieses Resultdokument
    /// </summary>
    [JsonProperty(PropertyName = "IsFavorite")]
    public bool IsFavorite {get; set; }

    /// <summary>
    /// Gets or sets wenn true, dann wurde dieser Befund als starker
    /// pathologischer Befund deklariert, z.B. Gerinnungsstörungen
    /// </summary>
    [JsonProperty(PropertyName = "IsHighPatho")]
    public bool IsHighPatho {get; set; }

    /// <summary>
    /// Gets or sets eilbedürftiger Befund
    /// </summary>
    [JsonProperty(PropertyName = "IsHurried")]
    public bool IsHurried {get; set; }

    /// <summary>
    /// Gets or sets wenn true wurde der Befund als pathologisch deklariert
    /// </summary>
    [JsonProperty(PropertyName = "IsPatho")]
    public bool IsPatho {get; set; }

    /// <summary>
    /// Gets or sets ident-Nr im Labor. entspricht OrderId des Patienten.
    /// </summary>
    [JsonProperty(PropertyName = "LabNo")]
    public string LabNo {get; set; }

    /// <summary>
    /// Gets or sets kommentar zu diesem Resultdokument. Wenn parseAsHTML gesetzt
    /// ist, ist dieser Ausdruck als HTML-Aussage zu verstehen.
    /// </summary>
    [JsonProperty(PropertyName = "Notes")]
    public string Notes {get; set; }

    /// <summary>
    /// Gets or sets änderung an der Auftragsnummer (Wird dann gesetzt, wenn bei
    /// einer EvaSys-Integration ein Monolith behelfsweise die evaLabNo rausgibt.
    /// Der Wert von EvaLabNo im Resultobjekt belegt dann evtl. beide Nummern.
    /// Etwaige verwandte DMS-Dokumente (mit dem gleichen Patienten, aber anderer
    /// Auftragsnummer) sind automatisch in der Liste
    /// (GET /v2/results) der Befunde zu finden, Details werden aber nicht geliefert
    /// (auch nach: GET /v2/results/{id}))
    /// </summary>
    [JsonProperty(PropertyName = "OrderId")]
    public int? OrderId {get; set; }

    /// <summary>
    /// Gets or sets validierungsdatum des endgültigen Befundes
    /// </summary>
    [JsonProperty(PropertyName = "ReportDate")]
    public DateTime ReportDate {get; set; }

    /// <summary>
    /// Gets or sets arztreferenz bzw. Sender-Anforderungsnummer
    /// </summary>
    [JsonProperty(PropertyName = "SenderReference")]
    public string SenderReference {get; set; }

    /// <summary>
    /// Gets or sets art des Dokumentes: Dies bestimmt die Darstellung innerhalb
    /// der App. Wenn LabResult, dann sind die Ergebnisdaten angeordnet wie es für
    /// Laborbefunde nötig ist mit genauer Untergliederung in Gruppe und Test.
    /// Wenn KBVDocument wurde der Digitale Vordruck aus KBV-Datenmaterial
    /// gefunden (z.B. U-Heft, Mutterpass) und wird anders behandelt.
    /// </summary>
    [JsonProperty(PropertyName = "TypeOfResult")]
    public TypeOfResult TypeOfResult {get; set; }

  }
}
