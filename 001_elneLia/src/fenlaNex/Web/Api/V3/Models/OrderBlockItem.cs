using fenlaNex.Web.Api.V3.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Form-Block
    /// </summary>
    public class OrderBlockItem
    {
        /// <summary>
        /// Initializes a new instance of the OrderBlockItem class.
        /// </summary>
        public OrderBlockItem() { }

        /// <summary>
        /// Initializes a new instance of the OrderBlockItem class.
        /// </summary>
        /// <param name="subItems">Untereinträge ausschliiðlich bei Gruppen</param>
        public OrderBlockItem(int id, ItemType type, TypeOfTreatment typeOfTreatment, bool isDisplayOfAdditionalInformationMandatory, int? profileId = default(int?), int? requestId = default(int?), int? formId = default(int?), string name = default(string), string assessment = default(string), string takingHint = default(string), string additionalInformationUrl = default(string), string preanalysis = default(string), string clinicalIndication = default(string), IList<OrderAccountTypePrice> pricePerAccountType = default(IList<OrderAccountTypePrice>), string originalName = default(string), IList<int> additionalFields = default(IList<int>), IList<int> additionalFieldGroups = default(IList<int>), IList<OrderBlockItemSub> subItems = default(IList<OrderBlockItemSub>), bool isFavorite = false, int? customFormBlockId = default(int?), int? microbiologyProfileId = default(int?), int? y = default(int?), IList<OrderRequestInformationFields> requestInformationFields = default(IList<OrderRequestInformationFields>), string typeOfTreatmentDescription = default(string), string description = default(string), IList<string> materialIdents = default(IList<string>), int? complexServiceId = default(int?), bool hasNativeMaterials = false, int minimumNativeMaterialQuantity = default(int), int maximumNativeMaterialQuantity = default(int), IList<OrderNativeMaterialAccountTypePrice> nativeMaterialPricesPerAccountType = default(IList<OrderNativeMaterialAccountTypePrice>), IList<NativeMaterialSetting> nativeMaterialSettings = default(IList<NativeMaterialSetting>), int? blockId = default(int?))
        {
            // The parameterless constructor is kept for Json.NET, which creates the object empty
            // and fills it through the properties. This constructor only copies its arguments. It
            // checks nothing, so Validate has to be called on its own.
            Id = id;
            ProfileId = profileId;
            RequestId = requestId;
            FormId = formId;
            Name = name;
            // Type, TypeOfTreatment and IsDisplayOfAdditionalInformationMandatory are required
            // parameters with no default. Every optional reference argument that is left out stays
            // null, so readers of this item must expect null lists and strings.
            Type = type;
            Assessment = assessment;
            TakingHint = takingHint;
            AdditionalInformationUrl = additionalInformationUrl;
            Preanalysis = preanalysis;
            ClinicalIndication = clinicalIndication;
            // The list is assigned by reference rather than copied, so changes the caller makes to
            // it later show up here too.
            PricePerAccountType = pricePerAccountType;
            OriginalName = originalName;
            AdditionalFields = additionalFields;
            AdditionalFieldGroups = additionalFieldGroups;
            // SubItems may be null or may contain null entries. Validate skips both, so code that
            // walks this list needs the same guards.
            SubItems = subItems;
            IsFavorite = isFavorite;
            CustomFormBlockId = customFormBlockId;
            MicrobiologyProfileId = microbiologyProfileId;
            Y = y;
            RequestInformationFields = requestInformationFields;
            TypeOfTreatment = typeOfTreatment;
            IsDisplayOfAdditionalInformationMandatory = isDisplayOfAdditionalInformationMandatory;
            // TypeOfTreatmentDescription has a private setter, so outside code can set it only
            // here or through Json.NET. The JsonProperty attribute lets the serializer write to
            // the private setter.
            TypeOfTreatmentDescription = typeOfTreatmentDescription;
            Description = description;
            MaterialIdents = materialIdents;
            ComplexServiceId = complexServiceId;
            HasNativeMaterials = hasNativeMaterials;
            // Both quantities default to 0 when they are not passed. A pair of 0 and 0 is
            // therefore what an item without native materials looks like, and it is not an error.
            MinimumNativeMaterialQuantity = minimumNativeMaterialQuantity;
            MaximumNativeMaterialQuantity = maximumNativeMaterialQuantity;
            NativeMaterialPricesPerAccountType = nativeMaterialPricesPerAccountType;
            NativeMaterialSettings = nativeMaterialSettings;
            // BlockId is nullable. Null means no block was named, while 0 is a real value, so the
            // two must not be merged.
            BlockId = blockId;
        }

        /// <summary>
        /// Anforderungs-ID (Nicht: Request-ID, profile_id im parent_level 0 bei block)
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// Profil-ID. Profile (Anforderbare Analyse oder Gerüst mit mehreren anderen Anforderbaren Analysen)
        /// </summary>
        [JsonProperty(PropertyName = "ProfileId")]
        public int? ProfileId { get; set; }

        /// <summary>
        /// ID im Sampletype bzw. MasterRequest_tr-Struktur. Ein Profil kann auch im Sampletype bzw.
        /// MasterRequest_tr mehrfach vorkommen, weshalb die Request-ID nur in eine, nicht in alle Auftragseinheiten passt.
        /// Katalogprofile, die auf ein Sampletype keinen Bezug haben, haben die Request-ID 0.
        /// </summary>
        [JsonProperty(PropertyName = "RequestId")]
        public int? RequestId { get; set; }

        /// <summary>
        /// Sollte ein Formular vorhanden sein, so sind zusätzliche Angaben notwendig.
        /// </summary>
        [JsonProperty(PropertyName = "FormId")]
        public int? FormId { get; set; }

        /// <summary>
        /// Name der Analyse in der ausgewählten Kunden-Sprache
        /// </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// Typ dieses Eintrages
        /// </summary>
        [JsonProperty(PropertyName = "Type")]
        public ItemType Type { get; set; }

        /// <summary>
        /// Befundungshinweis
        /// </summary>
        [JsonProperty(PropertyName = "Assessment")]
        public string Assessment { get; set; }

        /// <summary>
        /// Abnahmehinweis
        /// </summary>
        [JsonProperty(PropertyName = "TakingHint")]
        public string TakingHint { get; set; }

        /// <summary>
        /// Url einer erweiterten Beschreibung
        /// </summary>
        [JsonProperty(PropertyName = "AdditionalInformationUrl")]
        public string AdditionalInformationUrl { get; set; }

        /// <summary>
        /// Vorraussetzungen. Falls zutreffend
        /// </summary>
        [JsonProperty(PropertyName = "Preanalysis")]
        public string Preanalysis { get; set; }

        /// <summary>
        /// Befundanforderung per SOFTDOC-Datamatrix Hinweis. Falls zutreffend
        /// </summary>
        [JsonProperty(PropertyName = "ClinicalIndication")]
        public string ClinicalIndication { get; set; }

        /// <summary>
        /// Preise dieses Analyseprofils
        /// </summary>
        [JsonProperty(PropertyName = "PricePerAccountType")]
        public IList<OrderAccountTypePrice> PricePerAccountType { get; set; }

        /// <summary>
        /// (optional) Name der Analyse, bei übersetzung die verwendet werden soll, falls die 
        /// Übersetzung speziell ausgeprägt worden ist und somit eine andere Benennung hat als beim
        /// Leistungserbringer.
        /// </summary>
        [JsonProperty(PropertyName = "OriginalName")]
        public string OriginalName { get; set; }

        /// <summary>
        /// Zusätzliche Felder
        /// </summary>
        [JsonProperty(PropertyName = "AdditionalFields")]
        public IList<int> AdditionalFields { get; set; }

        /// <summary>
        /// Zusätzliche Feldgruppen
        /// </summary>
        [JsonProperty(PropertyName = "AdditionalFieldGroups")]
        public IList<int> AdditionalFieldGroups { get; set; }

        /// <summary>
        /// Untereinträge ausschliiðlich bei Gruppen
        /// </summary>
        [JsonProperty(PropertyName = "SubItems")]
        public IList<OrderBlockItemSub> SubItems { get; set; }

        /// <summary>
        /// Ist der Eintrag ein Favorit des aktuellen Anwender
        /// </summary>
        [JsonProperty(PropertyName = "IsFavorite")]
        public bool IsFavorite { get; set; }

        /// <summary>
        /// Kunden Block ID
        /// </summary>
        [JsonProperty(PropertyName = "CustomFormBlockId")]
        public int? CustomFormBlockId { get; set; }

        /// <summary>
        /// Id des Microbiology Profiles, diese KPSH-Id wird dann vom Ergebnis zurück gesendet
        /// </summary>
        [JsonProperty(PropertyName = "MicrobiologyProfileId")]
        public int? MicrobiologyProfileId { get; set; }

        /// <summary>
        /// Y-Koordinate im Formular
        /// </summary>
        [JsonProperty(PropertyName = "Y")]
        public int? Y { get; set; }

        /// <summary>
        /// Informationseingabe für Anforderung
        /// </summary>
        [JsonProperty(PropertyName = "RequestInformationFields")]
        public IList<OrderRequestInformationFields> RequestInformationFields { get; set; }

        /// <summary>
        /// Behandlungsart
        /// </summary>
        [JsonProperty(PropertyName = "TypeOfTreatment")]
        public TypeOfTreatment TypeOfTreatment { get; set; }

        /// <summary>
        /// Muss eine zusätzliche Information für die Anforderung zusätzlich ausgewählt bzw. eingetragen werden
        /// </summary>
        [JsonProperty(PropertyName = "IsDisplayOfAdditionalInformationMandatory")]
        public bool IsDisplayOfAdditionalInformationMandatory { get; set; }

        /// <summary>
        /// Textbeschreibung der Behandlungsart
        /// </summary>
        [JsonProperty(PropertyName = "TypeOfTreatmentDescription")]
        public string TypeOfTreatmentDescription { get; private set; }

        /// <summary>
        /// normale Beschreibung der Analyse
        /// </summary>
        [JsonProperty(PropertyName = "Description")]
        public string Description { get; set; }

        /// <summary>
        /// Materialen die von der Analyse mitgebracht werden wenn die Request Home Collection Funktionalität installiert ist.
        /// </summary>
        [JsonProperty(PropertyName = "MaterialIdents")]
        public IList<string> MaterialIdents { get; set; }

        /// <summary>
        /// Profil-ID des Complexservices in tb_profile (kann Null sein)
        /// </summary>
        [JsonProperty(PropertyName = "ComplexServiceId")]
        public int? ComplexServiceId { get; set; }

        /// <summary>
        /// zeigt an ob die Analyse nativ-Materialien enthält, die bei der Anforderung nefutzt werden müssen
        /// </summary>
        [JsonProperty(PropertyName = "HasNativeMaterials")]
        public bool HasNativeMaterials { get; set; }

        /// <summary>
        /// Dies is die Minimal-Anzahl der Native-Materialien die abgefüllt werden müssen damit das Material an den Hersteller weitergegeben werden kann
        /// </summary>
        [JsonProperty(PropertyName = "MinimumNativeMaterialQuantity")]
        public int MinimumNativeMaterialQuantity { get; set; }

        /// <summary>
        /// Dies is die maximale Menge der Natürlichen Materialien, die in dieser Anforderung verwendet werden kann
        /// </summary>
        [JsonProperty(PropertyName = "MaximumNativeMaterialQuantity")]
        public int MaximumNativeMaterialQuantity { get; set; }

        /// <summary>
        /// Verkaufspreise für ein natürliches Material dieser Analyse oder dieses Profils
        /// </summary>
        [JsonProperty(PropertyName = "NativeMaterialPricesPerAccountType")]
        public IList<OrderNativeMaterialAccountTypePrice> NativeMaterialPricesPerAccountType { get; set; }

        /// <summary>
        /// Zeigt an, wie die Einstellungen für native Materialien sind. Ablehnen macht nur Sinn wenn NativeMaterialSettings.Optional ist; das auswählen von native Materialien bei der Anforderung ist dann optional, sonst sind sie verpflichtent auszuwählen
        /// </summary>
        [JsonProperty(PropertyName = "NativeMaterialSettings")]
        public IList<NativeMaterialSetting> NativeMaterialSettings { get; set; }

        /// <summary>
        /// ID des zuständigen Block im Anforderungsformular; Ist mit Angabe des BlockId die Analyse gelistet, ist Analyse mehrfach im Anforderungsformular vorhanden. 
        /// (Verwenden Sie BlockIds dagegen nicht auf der Ebene von OrderBlock)
        /// </summary>
        [JsonProperty(PropertyName = "BlockId")]
        public int? BlockId { get; set; }

        /// <summary>
        /// Validation walks the tree recursively. Each sub-item validates its own
        /// RequestInformationFields, and then this item validates its own. The item's own fields
        /// are never checked here, and neither are ids, quantities or prices. A null list or a null
        /// entry is skipped silently rather than treated as an error.
        /// </summary>
        public virtual void Validate()
        {
            // A null SubItems list is allowed, because plain entries have no sub-items. It simply
            // ends this part of the check.
            if (SubItems != null)
            {
                foreach (OrderBlockItemSub element in SubItems)
                {
                    if (element != null)
                    {
                        // Validate is virtual, so a derived sub-item class can add its own rules
                        // here.
                        element.Validate();
                    }
                }
            }
            // This check runs after the sub-items. An exception thrown by a sub-item stops
            // validation before this item's own fields are reached.
            if (RequestInformationFields != null)
            {
                foreach (OrderRequestInformationFields element1 in RequestInformationFields)
                {
                    if (element1 != null)
                    {
                        element1.Validate();
                    }
                }
            }
        }
    }
}
