using fenlaNex.Web.Api.V3.Models;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Absenderarzt
    /// </summary>
    public class OrderClient
    {
        /// <summary>
        /// Initializes a new instance of the OrderClient class.
        /// </summary>
        public OrderClient() { }

        /// <summary>
        /// Initializes a new instance of the OrderClient class.
        /// </summary>
        /// <param name="orderNotes">Liste von Mitteilungen vom Labor</param>
        public OrderClient(int id, OrderNumberAllocationType orderNumberAllocationType, bool allowPrintAdditionalLabels, bool allowPrintCostEstimate, int costEstimateCount, bool keepOpenAfterPreprint, bool allowPrintDocumentsBeforeFinalized, bool allowPrintLabelsBeforeFinalized, bool disableAutofillPhone, bool disableAutofillFax, bool allowMultipleFaxNumbers, bool usesComplexServices, ElvSearchPosition positionOfElvSearchOnDashboard, int maxTakingHoursInPast, string title = default(string), string bsnr = default(string), string street = default(string), string zip = default(string), string city = default(string), string phone = default(string), string mobile = default(string), IList<FaxNumbersInfo> faxNumbers = default(IList<FaxNumbersInfo>), string fullname = default(string), IList<SenderOrderNote> orderNotes = default(IList<SenderOrderNote>), int? kbvOkvId = default(int?), bool useElvMultipleSelection = false, string weightUnit = default(string), string heightUnit = default(string), bool isSgb116b = false)
        {
            // Every bool and int setting for ordering and printing is a required parameter. Only
            // the address and contact strings, the lists, KbvOkvId, the ELV multiple selection,
            // the units and IsSgb116b are optional. Optional reference arguments that are left out
            // stay null.
            Id = id;
            Title = title;
            Bsnr = bsnr;
            Street = street;
            Zip = zip;
            City = city;
            Phone = phone;
            Mobile = mobile;
            OrderNumberAllocationType = orderNumberAllocationType;
            // FaxNumbers is stored exactly as passed. Nothing here limits it to one entry when
            // AllowMultipleFaxNumbers is false.
            FaxNumbers = faxNumbers;
            Fullname = fullname;
            AllowPrintAdditionalLabels = allowPrintAdditionalLabels;
            AllowPrintCostEstimate = allowPrintCostEstimate;
            // CostEstimateCount is a plain int, and no range is enforced here.
            CostEstimateCount = costEstimateCount;
            KeepOpenAfterPreprint = keepOpenAfterPreprint;
            AllowPrintDocumentsBeforeFinalized = allowPrintDocumentsBeforeFinalized;
            AllowPrintLabelsBeforeFinalized = allowPrintLabelsBeforeFinalized;
            DisableAutofillPhone = disableAutofillPhone;
            DisableAutofillFax = disableAutofillFax;
            AllowMultipleFaxNumbers = allowMultipleFaxNumbers;
            // OrderNotes is the only nested list of this class that Validate walks.
            OrderNotes = orderNotes;
            UsesComplexServices = usesComplexServices;
            PositionOfElvSearchOnDashboard = positionOfElvSearchOnDashboard;
            // KbvOkvId is nullable. Null means no value was supplied, which is different from any
            // real id.
            KbvOkvId = kbvOkvId;
            UseElvMultipleSelection = useElvMultipleSelection;
            // MaxTakingHoursInPast is stored without a range check, so 0 or a negative value would
            // pass through as it is.
            MaxTakingHoursInPast = maxTakingHoursInPast;
            WeightUnit = weightUnit;
            HeightUnit = heightUnit;
            // IsSgb116b has a private setter. It can be set only through this constructor or by
            // Json.NET through the JsonProperty attribute, so it stays false on objects built with
            // the empty constructor and then filled by hand.
            IsSgb116b = isSgb116b;
        }

        /// <summary>
        /// ClientID
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// Titel des Absenderarztes
        /// </summary>
        [JsonProperty(PropertyName = "Title")]
        public string Title { get; set; }

        /// <summary>
        /// BSNR des Absenderarztes
        /// </summary>
        [JsonProperty(PropertyName = "Bsnr")]
        public string Bsnr { get; set; }

        /// <summary>
        /// Straße des Absenderarztes
        /// </summary>
        [JsonProperty(PropertyName = "Street")]
        public string Street { get; set; }

        /// <summary>
        /// Postleitzahl des Absenderarztes
        /// </summary>
        [JsonProperty(PropertyName = "Zip")]
        public string Zip { get; set; }

        /// <summary>
        /// Stadt des Absenderarztes
        /// </summary>
        [JsonProperty(PropertyName = "City")]
        public string City { get; set; }

        /// <summary>
        /// Telefonnummer des Absenderarztes
        /// </summary>
        [JsonProperty(PropertyName = "Phone")]
        public string Phone { get; set; }

        /// <summary>
        /// Mobilfunknummer des Absenderarztes
        /// </summary>
        [JsonProperty(PropertyName = "Mobile")]
        public string Mobile { get; set; }

        /// <summary>
        /// Zuordnungsart von Auftragsnummern des Absenderarztes
        /// </summary>
        [JsonProperty(PropertyName = "OrderNumberAllocationType")]
        public OrderNumberAllocationType OrderNumberAllocationType { get; set; }

        /// <summary>
        /// Liste der Faxnummern des Absenderarztes
        /// </summary>
        [JsonProperty(PropertyName = "FaxNumbers")]
        public IList<FaxNumbersInfo> FaxNumbers { get; set; }

        /// <summary>
        /// Voller Name des Absenderarztes
        /// </summary>
        [JsonProperty(PropertyName = "Fullname")]
        public string Fullname { get; set; }

        /// <summary>
        /// Zusätzliche Etiketten anfordern
        /// </summary>
        [JsonProperty(PropertyName = "AllowPrintAdditionalLabels")]
        public bool AllowPrintAdditionalLabels { get; set; }

        /// <summary>
        /// Erlaubt das Anzeigen des Kostenvoranschlag
        /// </summary>
        [JsonProperty(PropertyName = "AllowPrintCostEstimate")]
        public bool AllowPrintCostEstimate { get; set; }

        /// <summary>
        /// Anzahl der Etiketten, die standardmäßig angezeigt werden
        /// </summary>
        [JsonProperty(PropertyName = "CostEstimateCount")]
        public int CostEstimateCount { get; set; }

        /// <summary>
        /// Die neue Anforderung soll die gleichen Eingaben enthalten, wie die vorherige
        /// </summary>
        [JsonProperty(PropertyName = "KeepOpenAfterPreprint")]
        public bool KeepOpenAfterPreprint { get; set; }

        /// <summary>
        /// Dokumente vor der Finalisierung drucken
        /// </summary>
        [JsonProperty(PropertyName = "AllowPrintDocumentsBeforeFinalized")]
        public bool AllowPrintDocumentsBeforeFinalized { get; set; }

        /// <summary>
        /// Etiketten vor der Finalisierung drucken
        /// </summary>
        [JsonProperty(PropertyName = "AllowPrintLabelsBeforeFinalized")]
        public bool AllowPrintLabelsBeforeFinalized { get; set; }

        /// <summary>
        /// Autofill für Telefonnummer deaktivieren
        /// </summary>
        [JsonProperty(PropertyName = "DisableAutofillPhone")]
        public bool DisableAutofillPhone { get; set; }

        /// <summary>
        /// Autofill für Faxnummer deaktivieren
        /// </summary>
        [JsonProperty(PropertyName = "DisableAutofillFax")]
        public bool DisableAutofillFax { get; set; }

        /// <summary>
        /// Mehrere Faxnummern sind möglich
        /// </summary>
        [JsonProperty(PropertyName = "AllowMultipleFaxNumbers")]
        public bool AllowMultipleFaxNumbers { get; set; }

        /// <summary>
        /// Liste von Mitteilungen vom Labor
        /// </summary>
        [JsonProperty(PropertyName = "OrderNotes")]
        public IList<SenderOrderNote> OrderNotes { get; set; }

        /// <summary>
        /// Absenderarzt nimmt an komplexen Leistungen teil (die SenderOrderComplexService Methode kann ausgeführt werden)
        /// </summary>
        [JsonProperty(PropertyName = "UsesComplexServices")]
        public bool UsesComplexServices { get; set; }

        /// <summary>
        /// Optionen wie die Suche bei der Elektronischen Versichertenkarte erfolgt
        /// </summary>
        [JsonProperty(PropertyName = "PositionOfElvSearchOnDashboard")]
        public ElvSearchPosition PositionOfElvSearchOnDashboard { get; set; }

        /// <summary>
        /// Eindeutige KV-Id (zuordnbar aus metadata.KbvRegion=true}
        /// </summary>
        [JsonProperty(PropertyName = "KbvOkvId")]
        public int? KbvOkvId { get; set; }

        /// <summary>
        /// ELV-Mehrfachauswahl erlauben
        /// </summary>
        [JsonProperty(PropertyName = "UseElvMultipleSelection")]
        public bool UseElvMultipleSelection { get; set; }

        /// <summary>
        /// Maximale Anzahl der Stunden in der Vergangenheit, die bei der Angabe des Entnahmezeitpunkts möglich werden darf
        /// </summary>
        [JsonProperty(PropertyName = "MaxTakingHoursInPast")]
        public int MaxTakingHoursInPast { get; set; }

        /// <summary>
        /// Maßeinheit für das Gewicht des Absenderarztes
        /// </summary>
        [JsonProperty(PropertyName = "WeightUnit")]
        public string WeightUnit { get; set; }

        /// <summary>
        /// Maßeinheit für die Körpergöße des Absenderarztes
        /// </summary>
        [JsonProperty(PropertyName = "HeightUnit")]
        public string HeightUnit { get; set; }

        /// <summary>
        /// Is Sgb 116b
        /// </summary>
        [JsonProperty(PropertyName = "IsSgb116b")]
        public bool IsSgb116b { get; private set; }

        /// <summary>
        /// Only OrderNotes is checked. A null list or null notes are skipped, and the client's own
        /// fields are not checked.
        /// </summary>
        public virtual void Validate()
        {
            if (OrderNotes != null)
            {
                foreach (var element in OrderNotes)
                {
                    if (element != null)
                    {
                        // Any exception thrown by a note passes straight to the caller, and the
                        // remaining notes are not checked.
                        element.Validate();
                    }
                }
            }
        }
    }
}
