namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Order-level details sent with a prepare request and serialized by Newtonsoft.Json under the
    /// JSON names given in each JsonProperty attribute. This class has no Validate method, so none
    /// of its members are checked before sending; a null list or null nested object is sent as it
    /// stands.
    /// </summary>
    public class OrderPrepareOrderDetails
    {
        /// <summary>
        /// Initializes a new instance of the OrderPrepareOrderDetails class.
        /// </summary>
        public OrderPrepareOrderDetails()
        {
        }

        /// <summary>
        /// Initializes a new instance of the OrderPrepareOrderDetails class.
        /// </summary>
        public OrderPrepareOrderDetails(OrderPrepareInsuranceInfo insurance = default(OrderPrepareInsuranceInfo), DmpIdentifier dmpIdentifier = fenlaNex.Web.Api.V3.Models.DmpIdentifier.Unknown, System.DateTime? firstDayOfLastCycle = default(System.DateTime?), OrderPreparePregnancyInfo pregnancy = default(OrderPreparePregnancyInfo), IList<string> resultAndMedication = default(IList<string>), IList<string> diagnosis = default(IList<string>), System.DateTime? patientHeightMeasureDate = default(System.DateTime?), string patientHeight = default(string), System.DateTime? patientWeightMeasureDate = default(System.DateTime?), string patientWeight = default(string), SpecialPersonGroup specialPersonGroup = fenlaNex.Web.Api.V3.Models.SpecialPersonGroup.Unknown, bool accident = default(bool), bool infection = default(bool), bool hurried = default(bool), string phoneNumber = default(string), string faxNumber = default(string), bool reducedEntitlement = default(bool), bool sgb116b = default(bool), System.DateTime? takingDateTime = default(System.DateTime?), FeeRegulations feeRegulations = fenlaNex.Web.Api.V3.Models.FeeRegulations.Unknown, OrderPrepareInvoiceRecipientInfo invoiceRecipient = default(OrderPrepareInvoiceRecipientInfo), OrderPrepareFirstInducerInfo firstInducer = default(OrderPrepareFirstInducerInfo), IList<string> medicationIntakeAtTimeOfSampling = default(IList<string>), OrderState state = fenlaNex.Web.Api.V3.Models.OrderState.Unknown, TypeOfTreatment treatmentType = fenlaNex.Web.Api.V3.Models.TypeOfTreatment.Unknown, string bsnr = default(string), string lanr = default(string), TypeOfTreatment initialTypeOfTreatment = fenlaNex.Web.Api.V3.Models.TypeOfTreatment.Unknown, string additionalRecipient = default(string), IList<OrderPrepareOrderRequest> orderRequests = default(IList<OrderPrepareOrderRequest>), IList<OrderPrepareAdditionalFields> additionalFields = default(IList<OrderPrepareAdditionalFields>), string processIdentifier = default(string), bool hasMinersAssociationNumber = default(bool))
        {
            // Each argument is copied straight onto its property with no checks. The enum
            // parameters default to Unknown rather than to the enum's zero value, so an order
            // built through this constructor without those arguments states Unknown explicitly.
            Insurance = insurance;
            DmpIdentifier = dmpIdentifier;
            FirstDayOfLastCycle = firstDayOfLastCycle;
            Pregnancy = pregnancy;
            // The list reference is stored as given, not copied, so later changes the caller makes
            // to that list show up in this object.
            ResultAndMedication = resultAndMedication;
            Diagnosis = diagnosis;
            PatientHeightMeasureDate = patientHeightMeasureDate;
            PatientHeight = patientHeight;
            PatientWeightMeasureDate = patientWeightMeasureDate;
            PatientWeight = patientWeight;
            SpecialPersonGroup = specialPersonGroup;
            Accident = accident;
            Infection = infection;
            Hurried = hurried;
            PhoneNumber = phoneNumber;
            FaxNumber = faxNumber;
            ReducedEntitlement = reducedEntitlement;
            // Accident, Infection, Hurried, ReducedEntitlement, Sgb116b and
            // HasMinersAssociationNumber are plain bools, so an omitted argument and an explicit
            // false are the same value on the wire.
            Sgb116b = sgb116b;
            // Nullable, so an order built without a taking time carries null instead of
            // DateTime.MinValue.
            TakingDateTime = takingDateTime;
            FeeRegulations = feeRegulations;
            InvoiceRecipient = invoiceRecipient;
            FirstInducer = firstInducer;
            MedicationIntakeAtTimeOfSampling = medicationIntakeAtTimeOfSampling;
            State = state;
            TreatmentType = treatmentType;
            // Bsnr and Lanr are free strings with no format check here; the rules for special
            // BSNRs described on HasMinersAssociationNumber are not enforced in this class.
            Bsnr = bsnr;
            Lanr = lanr;
            InitialTypeOfTreatment = initialTypeOfTreatment;
            AdditionalRecipient = additionalRecipient;
            // OrderRequests may be null here; because this class has no Validate, the per-request
            // rule that Form is not null is checked only if something calls Validate on each
            // request.
            OrderRequests = orderRequests;
            AdditionalFields = additionalFields;
            // Per the property comment, a null or empty ProcessIdentifier starts a new process, so
            // keep it set when an order has to continue an existing one.
            ProcessIdentifier = processIdentifier;
            HasMinersAssociationNumber = hasMinersAssociationNumber;
        }

        /// <summary>
        /// Gets or sets insurance information.
        /// Not set if patient has no insurance,
        /// e.g. for selfpays.
        /// </summary>
        [JsonProperty(PropertyName = "Insurance")]
        public OrderPrepareInsuranceInfo Insurance { get; set; }

        /// <summary>
        /// Gets or sets dMP identifier.
        /// </summary>
        [JsonProperty(PropertyName = "DmpIdentifier")]
        public DmpIdentifier DmpIdentifier { get; set; }

        /// <summary>
        /// Gets or sets date of first day of patients last
        /// cycle. Only if diagnosis involves menstrual cycle.
        /// </summary>
        [JsonProperty(PropertyName = "FirstDayOfLastCycle")]
        public System.DateTime? FirstDayOfLastCycle { get; set; }

        /// <summary>
        /// Gets or sets information about pregnancy.
        /// </summary>
        [JsonProperty(PropertyName = "Pregnancy")]
        public OrderPreparePregnancyInfo Pregnancy { get; set; }

        /// <summary>
        /// Gets or sets named parameter for therapy-
        /// accompanying examination.
        /// </summary>
        [JsonProperty(PropertyName = "ResultAndMedication")]
        public IList<string> ResultAndMedication { get; set; }

        /// <summary>
        /// Gets or sets named diagnosis (see UI for possible
        /// diagnosis values per ICD-group).
        /// </summary>
        [JsonProperty(PropertyName = "Diagnosis")]
        public IList<string> Diagnosis { get; set; }

        /// <summary>
        /// Gets or sets patient height measure date.
        /// </summary>
        [JsonProperty(PropertyName = "PatientHeightMeasureDate")]
        public System.DateTime? PatientHeightMeasureDate { get; set; }

        /// <summary>
        /// Gets or sets patient height (for formatting
        /// information see PatientWeight).
        /// </summary>
        [JsonProperty(PropertyName = "PatientHeight")]
        public string PatientHeight { get; set; }

        /// <summary>
        /// Gets or sets patient weight measure date.
        /// </summary>
        [JsonProperty(PropertyName = "PatientWeightMeasureDate")]
        public System.DateTime? PatientWeightMeasureDate { get; set; }

        /// <summary>
        /// Gets or sets patient weight. Weight is measured in
        /// kilograms. Allowed comparators are '&lt;' and '&gt;',
        /// using a dot as a decimal separator is mandatory. If
        /// weight has more than 4 digits, weight will be cropped
        /// to 9999. E.g. valid inputs would be '0.05', '500.5',
        /// '&lt;10', '&gt;200', '&lt;0.5'.
        /// </summary>
        [JsonProperty(PropertyName = "PatientWeight")]
        public string PatientWeight { get; set; }

        /// <summary>
        /// Gets or sets set if patient is part of a special
        /// patient group.
        /// </summary>
        [JsonProperty(PropertyName = "SpecialPersonGroup")]
        public SpecialPersonGroup SpecialPersonGroup { get; set; }

        /// <summary>
        /// Gets or sets set if accident is cause of order.
        /// </summary>
        [JsonProperty(PropertyName = "Accident")]
        public bool Accident { get; set; }

        /// <summary>
        /// Gets or sets set if infection is cause of order.
        /// </summary>
        [JsonProperty(PropertyName = "Infection")]
        public bool Infection { get; set; }

        /// <summary>
        /// Gets or sets set if samples should be handled as
        /// hurried.
        /// </summary>
        [JsonProperty(PropertyName = "Hurried")]
        public bool Hurried { get; set; }

        /// <summary>
        /// Gets or sets patient phone number.
        /// </summary>
        [JsonProperty(PropertyName = "PhoneNumber")]
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Gets or sets patient fax number.
        /// </summary>
        [JsonProperty(PropertyName = "FaxNumber")]
        public string FaxNumber { get; set; }

        /// <summary>
        /// Gets or sets set if patient has a reduced entitlement.
        /// Insurance must match
        /// Reduced entitlement for ZE insurance.
        /// </summary>
        [JsonProperty(PropertyName = "ReducedEntitlement")]
        public bool ReducedEntitlement { get; set; }

        /// <summary>
        /// Gets or sets set if orders should be billed
        /// according to regulations of &amp;116b SGB V.
        /// </summary>
        [JsonProperty(PropertyName = "Sgb116b")]
        public bool Sgb116b { get; set; }

        /// <summary>
        /// Gets or sets date and time of taking.
        /// </summary>
        [JsonProperty(PropertyName = "TakingDateTime")]
        public System.DateTime? TakingDateTime { get; set; }

        /// <summary>
        /// Gets or sets fee regulations for this order.
        /// </summary>
        [JsonProperty(PropertyName = "FeeRegulations")]
        public FeeRegulations FeeRegulations { get; set; }

        /// <summary>
        /// Gets or sets full billing service only. Information
        /// about the invoice recipient. Contact UI for recommended
        /// handling of missing invoice recipient.
        /// </summary>
        [JsonProperty(PropertyName = "InvoiceRecipient")]
        public OrderPrepareInvoiceRecipientInfo InvoiceRecipient { get; set; }

        /// <summary>
        /// Gets or sets information about first inducer of order.
        /// </summary>
        [JsonProperty(PropertyName = "FirstInducer")]
        public OrderPrepareFirstInducerInfo FirstInducer { get; set; }

        /// <summary>
        /// Gets or sets selected named medication intake information
        /// for this order.
        /// </summary>
        [JsonProperty(PropertyName = "MedicationIntakeAtTimeOfSampling")]
        public IList<string> MedicationIntakeAtTimeOfSampling { get; set; }

        /// <summary>
        /// Gets or sets set order state.
        /// </summary>
        [JsonProperty(PropertyName = "State")]
        public OrderState State { get; set; }

        /// <summary>
        /// Gets or sets sets the order to be handled by lab or
        /// practice (Suspend not allowed).
        /// </summary>
        [JsonProperty(PropertyName = "TreatmentType")]
        public TypeOfTreatment TreatmentType { get; set; }

        /// <summary>
        /// Gets or sets bSNR.
        /// </summary>
        [JsonProperty(PropertyName = "Bsnr")]
        public string Bsnr { get; set; }

        /// <summary>
        /// Gets or sets lANR.
        /// </summary>
        [JsonProperty(PropertyName = "Lanr")]
        public string Lanr { get; set; }

        /// <summary>
        /// Gets or sets set if orders should not be handled by
        /// lab, for example to prepare requests for Urology.
        /// </summary>
        [JsonProperty(PropertyName = "InitialTypeOfTreatment")]
        public TypeOfTreatment InitialTypeOfTreatment { get; set; }

        /// <summary>
        /// Gets or sets set if additional name should printed
        /// on the order paper.
        /// </summary>
        [JsonProperty(PropertyName = "AdditionalRecipient")]
        public string AdditionalRecipient { get; set; }

        /// <summary>
        /// Gets or sets order Form/Tests.
        /// </summary>
        [JsonProperty(PropertyName = "OrderRequests")]
        public IList<OrderPrepareOrderRequest> OrderRequests { get; set; }

        /// <summary>
        /// Gets or sets named arbitrary additional form fields.
        /// </summary>
        [JsonProperty(PropertyName = "AdditionalFields")]
        public IList<OrderPrepareAdditionalFields> AdditionalFields { get; set; }

        /// <summary>
        /// Gets or sets optional process identifier, if empty,
        /// a new process will be started.
        /// </summary>
        [JsonProperty(PropertyName = "ProcessIdentifier")]
        public string ProcessIdentifier { get; set; }

        /// <summary>
        /// Gets or sets whether the BSNR is an association number
        /// (71) or a number of a single doctor practice. Only
        /// required for special BSNRs referring to hospitals (0XX
        /// = Clinic, 98X = external laboratory) and associations
        /// (71).
        /// </summary>
        [JsonProperty(PropertyName = "HasMinersAssociationNumber")]
        public bool HasMinersAssociationNumber { get; set; }

    }
}
