using fenlaNex.Web.Api.V3.Models;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Form-Item
    /// </summary>
    public class OrderBlockItemSub
    {
        /// <summary>
        /// Initializes a new instance of the OrderBlockItemSub class.
        /// </summary>
        public OrderBlockItemSub() { }

        /// <summary>
        /// Initializes a new instance of the OrderBlockItemSub class.
        /// </summary>
        /// <param name="blockIds">Liste der BlockIds, wenn die Analyse mehrfach im Anforderungsformular gelistet werden muss. Diese Eigenschaft nur in Profilen verwenden. Unbedingt verwenden, wenn die Analyse als Unterelement mehrfach vorkommt.</param>
        public OrderBlockItemSub(int requestId, bool isDisplayOfAdditionalInformationMandatory, int formId, bool isOptional, bool shouldBeIgeled, string name = default(string), string assessment = default(string), string takingHint = default(string), string additionalInformationUrl = default(string), string preanalysis = default(string), string clinicalIndication = default(string), IList<OrderAccountTypePrice> pricePerAccountType = default(IList<OrderAccountTypePrice>), IList<int> additionalFields = default(IList<int>), IList<int> additionalFieldGroups = default(IList<int>), IList<OrderRequestInformationFields> requestInformationFields = default(IList<OrderRequestInformationFields>), IList<string> materialIdents = default(IList<string>), string formName = default(string), IList<int> blockIds = default(IList<int>), bool hasNativeMaterials = false, int minimumNativeMaterialQuantity = default(int), int maximumNativeMaterialQuantity = default(int), IList<OrderNativeMaterialAccountTypePrice> nativeMaterialPricesPerAccountType = default(IList<OrderNativeMaterialAccountTypePrice>), IList<NativeMaterialSetting> nativeMaterialSettings = default(IList<NativeMaterialSetting>))
        {
            // RequestId and FormId are plain ints here, unlike the nullable ones on
            // OrderBlockItem. A missing value therefore arrives as 0 and cannot be told apart from
            // an explicit 0.
            RequestId = requestId;
            Name = name;
            Assessment = assessment;
            TakingHint = takingHint;
            AdditionalInformationUrl = additionalInformationUrl;
            Preanalysis = preanalysis;
            ClinicalIndication = clinicalIndication;
            // The list is stored by reference, so the caller and this object share the same
            // instance.
            PricePerAccountType = pricePerAccountType;
            AdditionalFields = additionalFields;
            AdditionalFieldGroups = additionalFieldGroups;
            RequestInformationFields = requestInformationFields;
            IsDisplayOfAdditionalInformationMandatory = isDisplayOfAdditionalInformationMandatory;
            MaterialIdents = materialIdents;
            FormId = formId;
            FormName = formName;
            // BlockIds may be null. Going by the comment on the property, it is filled when the
            // analysis appears more than once as a sub-item. Code that places the item in the form
            // should treat null and empty alike.
            BlockIds = blockIds;
            // IsOptional and ShouldBeIgeled are both required bool parameters, so they must be
            // given together. The constructor does not check how the two relate.
            IsOptional = isOptional;
            ShouldBeIgeled = shouldBeIgeled;
            HasNativeMaterials = hasNativeMaterials;
            MinimumNativeMaterialQuantity = minimumNativeMaterialQuantity;
            // Both quantities default to 0 when they are not passed. The constructor does not
            // require the minimum to be at or below the maximum.
            MaximumNativeMaterialQuantity = maximumNativeMaterialQuantity;
            NativeMaterialPricesPerAccountType = nativeMaterialPricesPerAccountType;
            // NativeMaterialSettings may be null even when HasNativeMaterials is true, because
            // nothing here ties the two together.
            NativeMaterialSettings = nativeMaterialSettings;
        }

        /// <summary>
        /// Anforderungs-ID (Nicht: Request-ID)
        /// </summary>
        [JsonProperty(PropertyName = "RequestId")]
        public int RequestId { get; set; }

        /// <summary>
        /// Name der Analyse in der ausgewählten Kunden-Sprache
        /// </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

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
        /// Preise dieser Analyse
        /// </summary>
        [JsonProperty(PropertyName = "PricePerAccountType")]
        public IList<OrderAccountTypePrice> PricePerAccountType { get; set; }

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
        /// Informationseingabe für Anforderung
        /// </summary>
        [JsonProperty(PropertyName = "RequestInformationFields")]
        public IList<OrderRequestInformationFields> RequestInformationFields { get; set; }

        /// <summary>
        /// Muss eine zusätzliche Information für die Anforderung zusätzlich ausgewählt bzw. eingetragen werden
        /// </summary>
        [JsonProperty(PropertyName = "IsDisplayOfAdditionalInformationMandatory")]
        public bool IsDisplayOfAdditionalInformationMandatory { get; set; }

        /// <summary>
        /// Materialen die von der Analyse mitgebracht werden wenn die Request Home Collection Funktionalität installiert ist.
        /// </summary>
        [JsonProperty(PropertyName = "MaterialIdents")]
        public IList<string> MaterialIdents { get; set; }

        /// <summary>
        /// Sollte ein Formular vorhanden sein, so sind zusätzliche Angaben notwendig.
        /// </summary>
        [JsonProperty(PropertyName = "FormId")]
        public int FormId { get; set; }

        /// <summary>
        /// Que benannung des Formulars
        /// </summary>
        [JsonProperty(PropertyName = "FormName")]
        public string FormName { get; set; }

        /// <summary>
        /// Liste der BlockIds, wenn die Analyse mehrfach im Anforderungsformular gelistet werden muss.
        /// Diese Eigenschaft nur in Profilen verwenden. Unbedingt verwenden, wenn die Analyse als Unterelement mehrfach vorkommt.
        /// </summary>
        [JsonProperty(PropertyName = "BlockIds")]
        public IList<int> BlockIds { get; set; }

        /// <summary>
        /// Analyse kann abgelehnt werden
        /// </summary>
        [JsonProperty(PropertyName = "IsOptional")]
        public bool IsOptional { get; set; }

        /// <summary>
        /// Analyse MUSS angeforedert werden - Ausnahme Typ ist Group ist der Wert falsch
        /// </summary>
        [JsonProperty(PropertyName = "ShouldBeIgeled")]
        public bool ShouldBeIgeled { get; set; }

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
        /// Only RequestInformationFields are checked, and null entries are skipped. Ids, quantities
        /// and BlockIds are not checked. OrderBlockItem.Validate calls this method for each of its
        /// sub-items that is not null.
        /// </summary>
        public virtual void Validate()
        {
            if (RequestInformationFields != null)
            {
                foreach (OrderRequestInformationFields element in RequestInformationFields)
                {
                    if (element != null)
                    {
                        // Any exception thrown by an entry passes straight to the caller, and the
                        // remaining entries are not checked.
                        element.Validate();
                    }
                }
            }
        }
    }
}
