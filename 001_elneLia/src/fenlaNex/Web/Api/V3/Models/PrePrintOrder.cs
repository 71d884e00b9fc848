namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Enthält alle möglichen Daten eines Auftragsformulars VOR dem
    /// Endruck.<br />
    /// Editierbare Felder werden nach einer Prüfung auf Gültigkeit an den
    /// Auftragsdruck weitergereicht.
    /// </summary>
    public class PrePrintOrder
    {
        /// <summary>
        /// Initializes a new instance of the PrePrintOrder class.
        /// </summary>
        public PrePrintOrder()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PrePrintOrder class.
        /// </summary>
        public PrePrintOrder(int id, CurrentOrderStatus currentStatus, bool orderUsesManualHzvCheck, AccountType typeOfAccount, KindOfInsurance kindOfInsurance, PrivateTariff privateTariff, DmpIdentifier dmpIdentifier, bool isEmergency, bool isHurried, TypeOfTreatment typeOfTreatment, bool isTransferred, bool isAccident, bool isInfection, bool isSgb116b, bool isSgb16, bool alternateProcedure, ExaminationMethod methodOfExamination, int additionalLabelsCount, bool usesComplexServices, OrderNumberGeneratorResponse orderNumbers = default(OrderNumberGeneratorResponse), bool reprintAllDocuments = default(bool), OrderAction orderAction = OrderAction.Save, string orderGuid = default(string), OrderPatient patient = default(OrderPatient), IList<string> correctionMessages = default(IList<string>), IList<CommonMessageInfo> commonMessages = default(IList<CommonMessageInfo>), IList<OrderFieldErrors> errors = default(IList<OrderFieldErrors>), IList<OrderSelectedRequest> selectedRequests = default(IList<OrderSelectedRequest>), IList<string> manuallyDeletedSettlementTypes = default(IList<string>), IList<OrderAdditionalMaterial> additionalMaterials = default(IList<OrderAdditionalMaterial>), IList<int> manuallyDeletedCollectiveInvoiceTypes = default(IList<int>), IList<OrderFreetext> freetexts = default(IList<OrderFreetext>), bool? isValid = default(bool?), FeeRegulations feeRegulations = FeeRegulations.Unknown, OrderInsurance insurance = default(OrderInsurance), string insurantNumber = default(string), string insurantIdent = default(string), string billingVknr = default(string), string wop = default(string), string sktAdditionalInfo = default(string), SpecialPersonGroup? specialPersonGroup = default(SpecialPersonGroup?), OrderInvoiceRecipient invoiceRecipient = default(OrderInvoiceRecipient), string hurriedPhone = default(string), string hurriedFax = default(string), System.DateTime? takingDateTime = default(System.DateTime?), System.DateTime serviceQuarter = default(System.DateTime), int? exclusionNumberId = default(int?), string diagnosis = default(string), string internalNote = default(string), OrderFirstInducer firstInducer = default(OrderFirstInducer), string resultAndMedication = default(string), IList<OrderAdditionalRecipient> additionalRecipients = default(IList<OrderAdditionalRecipient>), string medicationAtTaking = default(string), ExaminationReason? examinationReason = default(ExaminationReason?), ExaminationReasonSpecification? examinationReasonSpecification = default(ExaminationReasonSpecification?), string weight = default(string), string height = default(string), OrderPregnancy pregnancy = default(OrderPregnancy), System.DateTime? operationDate = default(System.DateTime?), System.DateTime? incapacityForWorkUntil = default(System.DateTime?), string transferTo = default(string), bool hasOtherInvoiceRecipient = default(bool), int? selectedHzvContractId = default(int?), int? selectedComplexServiceId = default(int?), bool hasMinersAssociationNumber = default(bool), IList<SelectListItem> recentOrders = default(IList<SelectListItem>), IList<OrderAdditionalFieldValue> additionalFieldValues = default(IList<OrderAdditionalFieldValue>), IList<OrderMicrobiologyBasketItem> selectedMicrobiologyItems = default(IList<OrderMicrobiologyBasketItem>))
        {
            // Parameters without defaults, such as id, currentStatus and the boolean flags, must
            // be passed; the optional ones default to null, false or the enum default named in the
            // signature.
            OrderNumbers = orderNumbers;
            ReprintAllDocuments = reprintAllDocuments;
            // OrderAction defaults to OrderAction.Save when the caller passes nothing.
            OrderAction = orderAction;
            Id = id;
            OrderGuid = orderGuid;
            Patient = patient;
            CorrectionMessages = correctionMessages;
            CommonMessages = commonMessages;
            Errors = errors;
            SelectedRequests = selectedRequests;
            ManuallyDeletedSettlementTypes = manuallyDeletedSettlementTypes;
            AdditionalMaterials = additionalMaterials;
            ManuallyDeletedCollectiveInvoiceTypes = manuallyDeletedCollectiveInvoiceTypes;
            Freetexts = freetexts;
            // CurrentStatus is a non-nullable enum, so an order always carries some status value.
            CurrentStatus = currentStatus;
            OrderUsesManualHzvCheck = orderUsesManualHzvCheck;
            // IsValid is nullable, so an unset result stays distinct from false.
            IsValid = isValid;
            TypeOfAccount = typeOfAccount;
            // FeeRegulations defaults to FeeRegulations.Unknown rather than null because the
            // property is non-nullable.
            FeeRegulations = feeRegulations;
            Insurance = insurance;
            InsurantNumber = insurantNumber;
            InsurantIdent = insurantIdent;
            BillingVknr = billingVknr;
            // KindOfInsurance and PrivateTariff are required enum values, unlike
            // SpecialPersonGroup, which may be null.
            KindOfInsurance = kindOfInsurance;
            Wop = wop;
            PrivateTariff = privateTariff;
            SktAdditionalInfo = sktAdditionalInfo;
            DmpIdentifier = dmpIdentifier;
            SpecialPersonGroup = specialPersonGroup;
            InvoiceRecipient = invoiceRecipient;
            IsEmergency = isEmergency;
            // IsHurried is only a flag; HurriedPhone and HurriedFax are optional strings, and no
            // rule here requires them when the flag is set.
            IsHurried = isHurried;
            HurriedPhone = hurriedPhone;
            HurriedFax = hurriedFax;
            TakingDateTime = takingDateTime;
            // ServiceQuarter has a private setter, so it is set only here or during
            // deserialization. Its default is DateTime.MinValue, not null.
            ServiceQuarter = serviceQuarter;
            TypeOfTreatment = typeOfTreatment;
            ExclusionNumberId = exclusionNumberId;
            Diagnosis = diagnosis;
            InternalNote = internalNote;
            IsTransferred = isTransferred;
            FirstInducer = firstInducer;
            IsAccident = isAccident;
            IsInfection = isInfection;
            IsSgb116b = isSgb116b;
            IsSgb16 = isSgb16;
            ResultAndMedication = resultAndMedication;
            AdditionalRecipients = additionalRecipients;
            MedicationAtTaking = medicationAtTaking;
            AlternateProcedure = alternateProcedure;
            ExaminationReason = examinationReason;
            ExaminationReasonSpecification = examinationReasonSpecification;
            // Weight and Height are strings, so no number format or unit is enforced by this
            // model.
            Weight = weight;
            Height = height;
            Pregnancy = pregnancy;
            OperationDate = operationDate;
            IncapacityForWorkUntil = incapacityForWorkUntil;
            TransferTo = transferTo;
            MethodOfExamination = methodOfExamination;
            // AdditionalLabelsCount is a plain int with no range check here; negative values are
            // not rejected.
            AdditionalLabelsCount = additionalLabelsCount;
            HasOtherInvoiceRecipient = hasOtherInvoiceRecipient;
            SelectedHzvContractId = selectedHzvContractId;
            UsesComplexServices = usesComplexServices;
            SelectedComplexServiceId = selectedComplexServiceId;
            HasMinersAssociationNumber = hasMinersAssociationNumber;
            RecentOrders = recentOrders;
            AdditionalFieldValues = additionalFieldValues;
            SelectedMicrobiologyItems = selectedMicrobiologyItems;
        }

        /// <summary>
        /// Gets or sets the OrderNumbers property.
        /// </summary>
        [JsonProperty(PropertyName = "OrderNumbers")]
        public OrderNumberGeneratorResponse OrderNumbers { get; set; }

        /// <summary>
        /// Gets or sets the ReprintAllDocuments property.
        /// </summary>
        [JsonProperty(PropertyName = "ReprintAllDocuments")]
        public bool ReprintAllDocuments { get; set; }

        /// <summary>
        /// Gets or sets the OrderAction property.
        /// </summary>
        [JsonProperty(PropertyName = "OrderAction")]
        public OrderAction OrderAction { get; set; }

        /// <summary>
        /// Gets or sets the Id property.
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the OrderGuid property.
        /// </summary>
        [JsonProperty(PropertyName = "OrderGuid")]
        public string OrderGuid { get; set; }

        /// <summary>
        /// Gets or sets the Patient property.
        /// </summary>
        [JsonProperty(PropertyName = "Patient")]
        public OrderPatient Patient { get; set; }

        /// <summary>
        /// Gets or sets the CorrectionMessages property.
        /// </summary>
        [JsonProperty(PropertyName = "CorrectionMessages")]
        public IList<string> CorrectionMessages { get; set; }

        /// <summary>
        /// Gets or sets the CommonMessages property.
        /// </summary>
        [JsonProperty(PropertyName = "CommonMessages")]
        public IList<CommonMessageInfo> CommonMessages { get; set; }

        /// <summary>
        /// Gets or sets the Errors property.
        /// </summary>
        [JsonProperty(PropertyName = "Errors")]
        public IList<OrderFieldErrors> Errors { get; set; }

        /// <summary>
        /// Gets or sets the SelectedRequests property.
        /// </summary>
        [JsonProperty(PropertyName = "SelectedRequests")]
        public IList<OrderSelectedRequest> SelectedRequests { get; set; }

        /// <summary>
        /// Gets or sets the ManuallyDeletedSettlementTypes property.
        /// </summary>
        [JsonProperty(PropertyName = "ManuallyDeletedSettlementTypes")]
        public IList<string> ManuallyDeletedSettlementTypes { get; set; }

        /// <summary>
        /// Gets or sets the AdditionalMaterials property.
        /// </summary>
        [JsonProperty(PropertyName = "AdditionalMaterials")]
        public IList<OrderAdditionalMaterial> AdditionalMaterials { get; set; }

        /// <summary>
        /// Gets or sets the ManuallyDeletedCollectiveInvoiceTypes property.
        /// </summary>
        [JsonProperty(PropertyName = "ManuallyDeletedCollectiveInvoiceTypes")]
        public IList<int> ManuallyDeletedCollectiveInvoiceTypes { get; set; }

        /// <summary>
        /// Gets or sets the Freetexts property.
        /// </summary>
        [JsonProperty(PropertyName = "Freetexts")]
        public IList<OrderFreetext> Freetexts { get; set; }

        /// <summary>
        /// Gets or sets the CurrentStatus property.
        /// </summary>
        [JsonProperty(PropertyName = "CurrentStatus")]
        public CurrentOrderStatus CurrentStatus { get; set; }

        /// <summary>
        /// Gets or sets the OrderUsesManualHzvCheck property.
        /// </summary>
        [JsonProperty(PropertyName = "OrderUsesManualHzvCheck")]
        public bool OrderUsesManualHzvCheck { get; set; }

        /// <summary>
        /// Gets or sets the IsValid property.
        /// </summary>
        [JsonProperty(PropertyName = "IsValid")]
        public bool? IsValid { get; set; }

        /// <summary>
        /// Gets or sets the TypeOfAccount property.
        /// </summary>
        [JsonProperty(PropertyName = "TypeOfAccount")]
        public AccountType TypeOfAccount { get; set; }

        /// <summary>
        /// Gets or sets the FeeRegulations property.
        /// </summary>
        [JsonProperty(PropertyName = "FeeRegulations")]
        public FeeRegulations FeeRegulations { get; set; }

        /// <summary>
        /// Gets or sets the Insurance property.
        /// </summary>
        [JsonProperty(PropertyName = "Insurance")]
        public OrderInsurance Insurance { get; set; }

        /// <summary>
        /// Gets or sets the InsurantNumber property.
        /// </summary>
        [JsonProperty(PropertyName = "InsurantNumber")]
        public string InsurantNumber { get; set; }

        /// <summary>
        /// Gets or sets the InsurantIdent property.
        /// </summary>
        [JsonProperty(PropertyName = "InsurantIdent")]
        public string InsurantIdent { get; set; }

        /// <summary>
        /// Gets or sets the BillingVknr property.
        /// </summary>
        [JsonProperty(PropertyName = "BillingVknr")]
        public string BillingVknr { get; set; }

        /// <summary>
        /// Gets or sets the KindOfInsurance property.
        /// </summary>
        [JsonProperty(PropertyName = "KindOfInsurance")]
        public KindOfInsurance KindOfInsurance { get; set; }

        /// <summary>
        /// Gets or sets the Wop property.
        /// </summary>
        [JsonProperty(PropertyName = "Wop")]
        public string Wop { get; set; }

        /// <summary>
        /// Gets or sets the PrivateTariff property.
        /// </summary>
        [JsonProperty(PropertyName = "PrivateTariff")]
        public PrivateTariff PrivateTariff { get; set; }

        /// <summary>
        /// Gets or sets the SktAdditionalInfo property.
        /// </summary>
        [JsonProperty(PropertyName = "SktAdditionalInfo")]
        public string SktAdditionalInfo { get; set; }

        /// <summary>
        /// Gets or sets the DmpIdentifier property.
        /// </summary>
        [JsonProperty(PropertyName = "DmpIdentifier")]
        public DmpIdentifier DmpIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the SpecialPersonGroup property.
        /// </summary>
        [JsonProperty(PropertyName = "SpecialPersonGroup")]
        public SpecialPersonGroup? SpecialPersonGroup { get; set; }

        /// <summary>
        /// Gets or sets the InvoiceRecipient property.
        /// </summary>
        [JsonProperty(PropertyName = "InvoiceRecipient")]
        public OrderInvoiceRecipient InvoiceRecipient { get; set; }

        /// <summary>
        /// Gets or sets the IsEmergency property.
        /// </summary>
        [JsonProperty(PropertyName = "IsEmergency")]
        public bool IsEmergency { get; set; }

        /// <summary>
        /// Gets or sets the IsHurried property.
        /// </summary>
        [JsonProperty(PropertyName = "IsHurried")]
        public bool IsHurried { get; set; }

        /// <summary>
        /// Gets or sets the HurriedPhone property.
        /// </summary>
        [JsonProperty(PropertyName = "HurriedPhone")]
        public string HurriedPhone { get; set; }

        /// <summary>
        /// Gets or sets the HurriedFax property.
        /// </summary>
        [JsonProperty(PropertyName = "HurriedFax")]
        public string HurriedFax { get; set; }

        /// <summary>
        /// Gets or sets the TakingDateTime property.
        /// </summary>
        [JsonProperty(PropertyName = "TakingDateTime")]
        public System.DateTime? TakingDateTime { get; set; }

        /// <summary>
        /// Gets the ServiceQuarter property.
        /// </summary>
        [JsonProperty(PropertyName = "ServiceQuarter")]
        public System.DateTime ServiceQuarter { get; private set; }

        /// <summary>
        /// Gets or sets the TypeOfTreatment property.
        /// </summary>
        [JsonProperty(PropertyName = "TypeOfTreatment")]
        public TypeOfTreatment TypeOfTreatment { get; set; }

        /// <summary>
        /// Gets or sets the ExclusionNumberId property.
        /// </summary>
        [JsonProperty(PropertyName = "ExclusionNumberId")]
        public int? ExclusionNumberId { get; set; }

        /// <summary>
        /// Gets or sets the Diagnosis property.
        /// </summary>
        [JsonProperty(PropertyName = "Diagnosis")]
        public string Diagnosis { get; set; }

        /// <summary>
        /// Gets or sets the InternalNote property.
        /// </summary>
        [JsonProperty(PropertyName = "InternalNote")]
        public string InternalNote { get; set; }

        /// <summary>
        /// Gets or sets the IsTransferred property.
        /// </summary>
        [JsonProperty(PropertyName = "IsTransferred")]
        public bool IsTransferred { get; set; }

        /// <summary>
        /// Gets or sets the FirstInducer property.
        /// </summary>
        [JsonProperty(PropertyName = "FirstInducer")]
        public OrderFirstInducer FirstInducer { get; set; }

        /// <summary>
        /// Gets or sets the IsAccident property.
        /// </summary>
        [JsonProperty(PropertyName = "IsAccident")]
        public bool IsAccident { get; set; }

        /// <summary>
        /// Gets or sets the IsInfection property.
        /// </summary>
        [JsonProperty(PropertyName = "IsInfection")]
        public bool IsInfection { get; set; }

        /// <summary>
        /// Gets or sets the IsSgb116b property.
        /// </summary>
        [JsonProperty(PropertyName = "IsSgb116b")]
        public bool IsSgb116b { get; set; }

        /// <summary>
        /// Gets or sets the IsSgb16 property.
        /// </summary>
        [JsonProperty(PropertyName = "IsSgb16")]
        public bool IsSgb16 { get; set; }

        /// <summary>
        /// Gets or sets the ResultAndMedication property.
        /// </summary>
        [JsonProperty(PropertyName = "ResultAndMedication")]
        public string ResultAndMedication { get; set; }

        /// <summary>
        /// Gets or sets the AdditionalRecipients property.
        /// </summary>
        [JsonProperty(PropertyName = "AdditionalRecipients")]
        public IList<OrderAdditionalRecipient> AdditionalRecipients { get; set; }

        /// <summary>
        /// Gets or sets the MedicationAtTaking property.
        /// </summary>
        [JsonProperty(PropertyName = "MedicationAtTaking")]
        public string MedicationAtTaking { get; set; }

        /// <summary>
        /// Gets or sets the AlternateProcedure property.
        /// </summary>
        [JsonProperty(PropertyName = "AlternateProcedure")]
        public bool AlternateProcedure { get; set; }

        /// <summary>
        /// Gets or sets the ExaminationReason property.
        /// </summary>
        [JsonProperty(PropertyName = "ExaminationReason")]
        public ExaminationReason? ExaminationReason { get; set; }

        /// <summary>
        /// Gets or sets the ExaminationReasonSpecification property.
        /// </summary>
        [JsonProperty(PropertyName = "ExaminationReasonSpecification")]
        public ExaminationReasonSpecification? ExaminationReasonSpecification { get; set; }

        /// <summary>
        /// Gets or sets the Weight property.
        /// </summary>
        [JsonProperty(PropertyName = "Weight")]
        public string Weight { get; set; }

        /// <summary>
        /// Gets or sets the Height property.
        /// </summary>
        [JsonProperty(PropertyName = "Height")]
        public string Height { get; set; }

        /// <summary>
        /// Gets or sets the Pregnancy property.
        /// </summary>
        [JsonProperty(PropertyName = "Pregnancy")]
        public OrderPregnancy Pregnancy { get; set; }

        /// <summary>
        /// Gets or sets the OperationDate property.
        /// </summary>
        [JsonProperty(PropertyName = "OperationDate")]
        public System.DateTime? OperationDate { get; set; }

        /// <summary>
        /// Gets or sets the IncapacityForWorkUntil property.
        /// </summary>
        [JsonProperty(PropertyName = "IncapacityForWorkUntil")]
        public System.DateTime? IncapacityForWorkUntil { get; set; }

        /// <summary>
        /// Gets or sets the TransferTo property.
        /// </summary>
        [JsonProperty(PropertyName = "TransferTo")]
        public string TransferTo { get; set; }

        /// <summary>
        /// Gets or sets the MethodOfExamination property.
        /// </summary>
        [JsonProperty(PropertyName = "MethodOfExamination")]
        public ExaminationMethod MethodOfExamination { get; set; }

        /// <summary>
        /// Gets or sets the AdditionalLabelsCount property.
        /// </summary>
        [JsonProperty(PropertyName = "AdditionalLabelsCount")]
        public int AdditionalLabelsCount { get; set; }

        /// <summary>
        /// Gets or sets the HasOtherInvoiceRecipient property.
        /// </summary>
        [JsonProperty(PropertyName = "HasOtherInvoiceRecipient")]
        public bool HasOtherInvoiceRecipient { get; set; }

        /// <summary>
        /// Gets or sets the SelectedHzvContractId property.
        /// </summary>
        [JsonProperty(PropertyName = "SelectedHzvContractId")]
        public int? SelectedHzvContractId { get; set; }

        /// <summary>
        /// Gets or sets the UsesComplexServices property.
        /// </summary>
        [JsonProperty(PropertyName = "UsesComplexServices")]
        public bool UsesComplexServices { get; set; }

        /// <summary>
        /// Gets or sets the SelectedComplexServiceId property.
        /// </summary>
        [JsonProperty(PropertyName = "SelectedComplexServiceId")]
        public int? SelectedComplexServiceId { get; set; }

        /// <summary>
        /// Gets or sets the HasMinersAssociationNumber property.
        /// </summary>
        [JsonProperty(PropertyName = "HasMinersAssociationNumber")]
        public bool HasMinersAssociationNumber { get; set; }

        /// <summary>
        /// Gets or sets the RecentOrders property.
        /// </summary>
        [JsonProperty(PropertyName = "RecentOrders")]
        public IList<SelectListItem> RecentOrders { get; set; }

        /// <summary>
        /// Gets or sets the AdditionalFieldValues property.
        /// </summary>
        [JsonProperty(PropertyName = "AdditionalFieldValues")]
        public IList<OrderAdditionalFieldValue> AdditionalFieldValues { get; set; }

        /// <summary>
        /// Gets or sets the SelectedMicrobiologyItems property.
        /// </summary>
        [JsonProperty(PropertyName = "SelectedMicrobiologyItems")]
        public IList<OrderMicrobiologyBasketItem> SelectedMicrobiologyItems { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Validation descends only into the nested objects below; scalar fields and the
            // remaining lists are not checked.
            if (Patient != null)
            {
                // Patient may be null; only a present patient is validated.
                Patient.Validate();
            }
            // A null list and null elements are both skipped, so validation throws only from a
            // nested object's own Validate.
            if (SelectedRequests != null)
            {
                foreach (var request in SelectedRequests)
                {
                    if (request != null)
                    {
                        request.Validate();
                    }
                }
            }
            // Each material is validated in list order, so the first invalid entry stops the run
            // with its exception.
            if (AdditionalMaterials != null)
            {
                foreach (var material in AdditionalMaterials)
                {
                    if (material != null)
                    {
                        material.Validate();
                    }
                }
            }
            // Freetexts follow the same rule: null list and null entries are skipped.
            if (Freetexts != null)
            {
                foreach (var freetext in Freetexts)
                {
                    if (freetext != null)
                    {
                        freetext.Validate();
                    }
                }
            }
            // Insurance, InvoiceRecipient and FirstInducer are each validated only when present.
            if (Insurance != null)
            {
                Insurance.Validate();
            }
            if (InvoiceRecipient != null)
            {
                InvoiceRecipient.Validate();
            }
            if (FirstInducer != null)
            {
                FirstInducer.Validate();
            }
            // AdditionalRecipients is checked last; an earlier failure means these are never
            // reached.
            if (AdditionalRecipients != null)
            {
                foreach (var recipient in AdditionalRecipients)
                {
                    if (recipient != null)
                    {
                        recipient.Validate();
                    }
                }
            }
        }
    }
}
