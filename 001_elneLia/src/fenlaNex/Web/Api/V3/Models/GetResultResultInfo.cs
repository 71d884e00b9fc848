#nullable enable
using System;
using System.Collections.Generic;
using Newtonsoft;
using Newtonsoft.Json;
namespace fenlaNex.Web.Api.V3.Models
{
  /// <summary>
  /// Detail model for one result document, filled by Newtonsoft.Json from the property names given
  /// in each JsonProperty attribute. Renaming a C# property is safe, but changing a PropertyName
  /// string breaks the mapping to the wire field. Fields missing from the payload keep their type
  /// default, so a bool reads as false and a DateTime reads as DateTime.MinValue rather than
  /// failing.
  /// </summary>
  public class GetResultResultInfo
  {
    /// <summary>
    /// Initializes a new instance of the GetResultResultInfo class.
    /// </summary>
    public GetResultResultInfo()
    {

    }
    
    /// <summary>
    /// Initializes a new instance of the GetResultResultInfo class.
    /// </summary>
    /// <param name="diagnosis">Diagnosetext (vorhanden bei Befunden der
    /// Fachrichtung Mikrobiologie)
    /// </param>
    /// <param name="labDate">Untersuchungsdatum (Wird für retrieveResults benutzt)
    /// </param>
    /// <param name="takingDate">Abnahmedatum des Materials
    /// </param>
    /// <param name="type">Dokumenttyp, der angibt, wie dieses Dokument vom System
    /// behandelt wird.
    /// </param>
    /// <param name="typeText">Weitere, detaillierte Bezeichnung des
    /// Dokumenttyps, der Rückschlüsse auf das Testergebnis zulässt.
    /// </param>
    /// <param name="viewDate">Datum, wann der Anwender das Dokument zuletzt
    /// anzeigt.
    /// </param>
    /// <param name="isArchived">Wenn true, dann wird das Dokument nicht in der Liste
    /// aller Befunde in der App angezeigt und ist nur über die entsprechende
    /// Verlinkung erreichbar. (Wird für retrieveResults benutzt)
    /// </param>
    /// <param name="mustBeConfirmed">Wenn true, dann muss der Benutzer für dieses
    /// Dokument eine Bestätigung (Wenn welche verlangt wird)
    /// </param>
    /// <param name="confirmed">Datum, wann der Benutzer das Dokument bestätigt hat
    /// </param>
    /// <param name="confirmedBy">Name des Benutzers, der den Befund bestätigt hat
    /// </param>
    /// <param name="patient">Patientendaten im Detail. Das Objekt wird aus
    /// vielen
    /// verschiedenen Quelldatensätzen (von denen mehrere in BIS-Verein gepflegt
    /// werden) erstellt,
    /// um die Ausgabe zu konsolidieren. Daraus resultiert auch, dass sehr viel
    /// verschiedene
    /// Patientenidentifikationen existieren. Konkret soll für das Herstellen von
    /// Beziehungen zwischen
    /// Datensätzen entweder die patient.Id oder patient.OrderId (Auftragsnummer)
    /// benutzt werden.
    /// Daraus resultierende Identifikationsprobleme mit BIS-Verein müssen dort
    /// gelöst werden.
    /// </param>
    /// <param name="resultData">Ergebnisdaten, die in Gruppen angeordnet sind.
    /// </param>
    /// <param name="documents">Dokumente, die direkt am Result-Dokument gebunden
    /// sind. Entpricht der `dm` Property aus den Web-Dokumenten in BIS.
    /// </param>
    /// <param name="validatedByShortcut">labKey des Laborarztes
    /// </param>
    /// <param name="validatedByName">Name des Laborarztes
    /// </param>
    /// <param name="nextResultIdForPatient">Id des nächstgelegenen Resultdokuments
    /// (Laufende Nummer, z.B. 701).
    /// Nicht immer verfügbar. Wenn nicht, wird diese Information nicht angezeigt.
    /// </param>
    /// <param name="previousResultIdForPatient">Id des nächstälteren
    /// Resultdokuments (Laufende Nummer, z.B. 701).
    /// Nicht immer verfügbar. Wenn nicht, wird diese Information nicht angezeigt.
    /// </param>
    /// <param name="retrievalCode">Code, der angibt, wie das Dokument
    /// aus anderen Systemen abgerufen wurde
    /// </param>
    /// <param name="areNotesFormatted">Angabe, ob Notes als Html-Content zu
    /// verstehen sind.
    /// </param>
    /// <param name="id">ResultNo (Id) des Resultdokuments in BIS. Eine laufende
    /// Nummer (z.B. 701). Sollte je System eindeutig sein (modulo
    /// DMS- und
    /// BIS-Labordokumenten, bitte Resultart beachten). Wird an API-Aufrufen
    /// benutzt.
    /// </param>
    /// <param name="ident">Kuerzel (Icd Code für Result-Dokument), ist reines
    /// "Marketing"-Code, und wird nicht weiter benutzt.
    /// </param>
    /// <param name="isFavorite">Favoritenstatus für dieses Resultdokument (Wird für
    /// retrieveResults benutzt)
    /// </param>
    /// <param name="isHighPatho">Wenn true, dann wurde dieser Befund als starker
    /// pathologischer Befund deklariert, z.B. Gerinnungsstörungen. (Wird für
    /// retrieveResults benutzt)
    /// </param>
    /// <param name="isHurried">Eilbedürftiger Befund. (Wird für retrieveResults
    /// benutzt)
    /// </param>
    /// <param name="isPatho">Wenn true wurde der Befund als pathologisch
    /// deklariert.
    /// (Wird für retrieveResults benutzt)
    /// </param>
    /// <param name="labNo">Ident-Nr im Labor. entspricht `OrderId` des Patienten.
    /// </param>
    /// <param name="notes">Kommentar zu diesem Resultdokument. Wenn
    /// `AreNotesFormatted` gesetzt ist, ist dieser Ausdruck als HTML-Aussage zu
    /// verstehen.
    /// </param>
    /// <param name="orderId">Änderung an der Auftragsnummer (Wird dann gesetzt,
    /// wenn bei einer EvaSys-Integration ein Monolith behelfsweise
    /// die evaLabNo rausgibt. Der Wert von EvaLabNo im Resultobjekt
    /// belegt dann evtl.
    /// beide Nummern.)
    /// </param>
    /// <param name="reportDate">Validierungsdatum des endgültigen Befundes (Wird
    /// für retrieveResults benutzt)
    /// </param>
    /// <param name="senderReference">Arztreferenz bzw. Sender-Anforderungsnummer
    /// </param>
    /// <param name="typeOfResult">Art des Dokumentes: Dies bestimmt die
    /// Darstellung innerhalb der App. Wenn LabResult, dann sind die Ergebnisdaten
    /// angeordnet wie es für Laborbefunde nötig ist mit genauer Untergliederung in
    /// Gruppe und
    /// Test. Wenn KBVDocument wurde der Digitale Vordruck aus KBV-Datenmaterial
    /// gefunden (z.B. U-Heft, Mutterpass) und wird anders behandelt.
    /// </param>
    public GetResultResultInfo(string diagnosis = default(string), DateTime? labDate = default(DateTime?), DateTime? takingDate = default(DateTime?), ResultType type = ResultType.Unknown, string typeText = default(string), DateTime viewDate = default(DateTime), bool isArchived = default(bool), bool mustBeConfirmed = default(bool), DateTime? confirmed = default(DateTime?), string confirmedBy = default(string), GetResultPatient patient = default(GetResultPatient), System.Collections.Generic.IDictionary<string, System.Collections.Generic.IList<GetResultResultData>> resultData = default(System.Collections.Generic.IDictionary<string, System.Collections.Generic.IList<GetResultResultData>>), System.Collections.Generic.IList<GetResultDocument> documents = default(System.Collections.Generic.IList<GetResultDocument>), string validatedByShortcut = default(string), string validatedByName = default(string), int? nextResultIdForPatient = default(int?), int? previousResultIdForPatient = default(int?), string retrievalCode = default(string), bool areNotesFormatted = default(bool), int id = default(int), string ident = default(string), bool isFavorite = default(bool), bool isHighPatho = default(bool), bool isHurried = default(bool), bool isPatho = default(bool), string labNo = default(string), string notes = default(string), int? orderId = default(int?), DateTime reportDate = default(DateTime), string senderReference = default(string), TypeOfResult typeOfResult = TypeOfResult.Unknown)
    {
        // The constructor only assigns and never validates. Every argument may be null or default,
        // and the caller's dictionary and lists are stored as the same instances, so later changes
        // to them show through this object.
        Diagnosis = diagnosis;
        // LabDate, TakingDate and Confirmed are nullable and can be absent. ViewDate and
        // ReportDate are not nullable, so an absent value arrives as DateTime.MinValue and has to
        // be told apart from a real date by that value.
        LabDate = labDate;
        TakingDate = takingDate;
        // Type defaults to ResultType.Unknown and TypeOfResult to TypeOfResult.Unknown. A model
        // built without those arguments therefore carries Unknown, not the enum's zero member
        // unless the two happen to match.
        Type = type;
        TypeText = typeText;
        ViewDate = viewDate;
        IsArchived = isArchived;
        MustBeConfirmed = mustBeConfirmed;
        Confirmed = confirmed;
        ConfirmedBy = confirmedBy;
        // Patient may be null when the payload omits it. Code that reads patient.Id or
        // patient.OrderId has to check for null first.
        Patient = patient;
        // ResultData maps a group key to that group's list of results. It may be null, and a
        // group's list may be null or empty. Dictionary order is not something callers can rely on
        // for display.
        ResultData = resultData;
        Documents = documents;
        ValidatedByShortcut = validatedByShortcut;
        ValidatedByName = validatedByName;
        // NextResultIdForPatient and PreviousResultIdForPatient are null when no neighbour is
        // known. Only a non-null value should lead to navigation, since 0 would be read as a real
        // id.
        NextResultIdForPatient = nextResultIdForPatient;
        PreviousResultIdForPatient = previousResultIdForPatient;
        RetrievalCode = retrievalCode;
        // AreNotesFormatted tells the reader how to treat Notes, so the two are set and read
        // together. When it is true, Notes holds HTML and is not plain text.
        AreNotesFormatted = areNotesFormatted;
        // Id is a non-nullable int, so a missing Id deserializes to 0 and not null.
        Id = id;
        Ident = ident;
        IsFavorite = isFavorite;
        IsHighPatho = isHighPatho;
        IsHurried = isHurried;
        IsPatho = isPatho;
        LabNo = labNo;
        Notes = notes;
        // OrderId is an int? here while LabNo is a string, so the two cannot be compared without
        // converting one of them.
        OrderId = orderId;
        ReportDate = reportDate;
        SenderReference = senderReference;
        TypeOfResult = typeOfResult;
    }

      /// <summary>
    /// Gets or sets diagnosetext (vorhanden bei Befunden der Fachrichtung
    /// Mikrobiologie)
    /// </summary>
    [JsonProperty(PropertyName = "Diagnosis")]
    public string Diagnosis {get; set; }

    /// <summary>
    /// Gets or sets untersuchungsdatum (Wird für retrieveResults benutzt)
    /// </summary>
    [JsonProperty(PropertyName = "LabDate")]
    public DateTime? LabDate {get; set; }

    /// <summary>
    /// Gets or sets abnahmedatum des Materials
    /// </summary>
    [JsonProperty(PropertyName = "TakingDate")]
    public DateTime? TakingDate {get; set; }

    /// <summary>
    /// Gets or sets dokumenttyp, der angibt, wie dieses Dokument vom System
    /// behandelt wird.
    /// </summary>
    [JsonProperty(PropertyName = "Type")]
    public ResultType Type {get; set; }

    /// <summary>
    /// Gets or sets weitere, detaillierte Bezeichnung des
    /// Dokumenttyps, der Rückschlüsse auf das Testergebnis zulässt.
    /// </summary>
    [JsonProperty(PropertyName = "TypeText")]
    public string TypeText {get; set; }

    /// <summary>
    /// Gets or sets datum, wann der Anwender das Dokument zuletzt anzeigt.
    /// </summary>
    [JsonProperty(PropertyName = "ViewDate")]
    public DateTime ViewDate {get; set; }

    /// <summary>
    /// Gets or sets wenn true, dann wird das Dokument nicht in der Liste aller
    /// Befunde in der App angezeigt und ist nur über die entsprechende
    /// Verlinkung erreichbar. (Wird für retrieveResults benutzt)
    /// </summary>
    [JsonProperty(PropertyName = "IsArchived")]
    public bool IsArchived {get; set; }

    /// <summary>
    /// Gets or sets wenn true, dann muss der Benutzer für dieses Dokument eine
    /// Bestätigung (Wenn welche verlangt wird)
    /// </summary>
    [JsonProperty(PropertyName = "MustBeConfirmed")]
    public bool MustBeConfirmed {get; set; }

    /// <summary>
    /// Gets or sets datum, wann der Benutzer das Dokument bestätigt hat
    /// </summary>
    [JsonProperty(PropertyName = "Confirmed")]
    public DateTime? Confirmed {get; set; }

    /// <summary>
    /// Gets or sets name des Benutzers, der den Befund bestätigt hat
    /// </summary>
    [JsonProperty(PropertyName = "ConfirmedBy")]
    public string ConfirmedBy {get; set; }

    /// <summary>
    /// Gets or sets patientendaten im Detail. Das Objekt wird aus vielen
    /// verschiedenen Quelldatensätzen (von denen mehrere in BIS-Verein gepflegt
    /// werden) erstellt,
    /// um die Ausgabe zu konsolidieren. Daraus resultiert auch, dass sehr viel
    /// verschiedene
    /// Patientenidentifikationen existieren. Konkret soll für das Herstellen von
    /// Beziehungen zwischen
    /// Datensätzen entweder die patient.Id oder patient.OrderId
    /// (Auftragsnummer) benutzt werden.
    /// Daraus resultierende Identifikationsprobleme mit BIS-Verein müssen dort
    /// gelöst werden.
    /// </summary>
    [JsonProperty(PropertyName = "Patient")]
    public GetResultPatient Patient {get; set; }

    /// <summary>
    /// Gets or sets ergebnisdaten, die in Gruppen angeordnet sind.
    /// </summary>
    [JsonProperty(PropertyName = "ResultData")]
    public System.Collections.Generic.IDictionary<string, System.Collections.Generic.IList<GetResultResultData>> ResultData {get; set; }

    /// <summary>
    /// Gets or sets dokumente, die direkt am Result-Dokument gebunden sind.
    /// Entpricht der `dm` Property aus den Web-Dokumenten in BIS.
    /// </summary>
    [JsonProperty(PropertyName = "Documents")]
    public System.Collections.Generic.IList<GetResultDocument> Documents {get; set; }

    /// <summary>
    /// Gets or sets labKey des Laborarztes
    /// </summary>
    [JsonProperty(PropertyName = "ValidatedByShortcut")]
    public string ValidatedByShortcut {get; set; }

    /// <summary>
    /// Gets or sets name des Laborarztes
    /// </summary>
    [JsonProperty(PropertyName = "ValidatedByName")]
    public string ValidatedByName {get; set; }

    /// <summary>
    /// Gets or sets id des nächstgelegenen Resultdokuments (Laufende Nummer, z.B.
    /// 701).
    /// Nicht immer verfügbar. Wenn nicht, wird diese Information nicht angezeigt.
    /// </summary>
    [JsonProperty(PropertyName = "NextResultIdForPatient")]
    public int? NextResultIdForPatient {get; set; }

    /// <summary>
    /// Gets or sets id des nächstälteren Resultdokuments (Laufende Nummer, z.B.
    /// 701).
    /// Nicht immer verfügbar. Wenn nicht, wird diese Information nicht angezeigt.
    /// </summary>
    [JsonProperty(PropertyName = "PreviousResultIdForPatient")]
    public int? PreviousResultIdForPatient {get; set; }

    /// <summary>
    /// Gets or sets code, der angibt, wie das Dokument aus anderen Systemen
    /// abgerufen wurde
    /// </summary>
    [JsonProperty(PropertyName = "RetrievalCode")]
    public string RetrievalCode {get; set; }

    /// <summary>
    /// Gets or sets angabe, ob Notes als Html-Content zu verstehen sind.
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
    /// "Marketing"-Code, und wird nicht weiter benutzt.
    /// </summary>
    [JsonProperty(PropertyName = "Ident")]
    public string Ident {get; set; }

    /// <summary>
    /// Gets or sets favoritenstatus für dieses Resultdokument (Wird für
    /// retrieveResults benutzt)
    /// </summary>
    [JsonProperty(PropertyName = "IsFavorite")]
    public bool IsFavorite {get; set; }

    /// <summary>
    /// Gets or sets wenn true, dann wurde dieser Befund als starker
    /// pathologischer Befund deklariert, z.B. Gerinnungsstörungen. (Wird für
    /// retrieveResults benutzt)
    /// </summary>
    [JsonProperty(PropertyName = "IsHighPatho")]
    public bool IsHighPatho {get; set; }

    /// <summary>
    /// Gets or sets eilbedürftiger Befund. (Wird für retrieveResults benutzt)
    /// </summary>
    [JsonProperty(PropertyName = "IsHurried")]
    public bool IsHurried {get; set; }

    /// <summary>
    /// Gets or sets wenn true wurde der Befund als pathologisch deklariert. (Wird
    /// für retrieveResults benutzt)
    /// </summary>
    [JsonProperty(PropertyName = "IsPatho")]
    public bool IsPatho {get; set; }

    /// <summary>
    /// Gets or sets ident-Nr im Labor. entspricht `OrderId` des Patienten.
    /// </summary>
    [JsonProperty(PropertyName = "LabNo")]
    public string LabNo {get; set; }

    /// <summary>
    /// Gets or sets kommentar zu diesem Resultdokument. Wenn `AreNotesFormatted`
    /// gesetzt ist, ist dieser Ausdruck als HTML-Aussage zu verstehen.
    /// </summary>
    [JsonProperty(PropertyName = "Notes")]
    public string Notes {get; set; }

    /// <summary>
    /// Gets or sets änderung an der Auftragsnummer (Wird dann gesetzt, wenn bei
    /// einer EvaSys-Integration ein Monolith behelfsweise
    /// die evaLabNo rausgibt. Der Wert von EvaLabNo im Resultobjekt belegt dann
    /// evtl.
    /// beide Nummern.)
    /// </summary>
    [JsonProperty(PropertyName = "OrderId")]
    public int? OrderId {get; set; }

    /// <summary>
    /// Gets or sets validierungsdatum des endgültigen Befundes (Wird für
    /// retrieveResults benutzt)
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
    /// Laborbefunde nötig ist mit genauer Untergliederung in Gruppe und
    /// Test. Wenn KBVDocument wurde der Digitale Vordruck aus KBV-Datenmaterial
    /// gefunden (z.B. U-Heft, Mutterpass) und wird anders behandelt.
    /// </summary>
    [JsonProperty(PropertyName = "TypeOfResult")]
    public TypeOfResult TypeOfResult {get; set; }

  }
}
