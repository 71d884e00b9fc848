/*
 * Carries an order's patient, billing, insurance, request and message data as a Json.NET object
 * whose JSON keys match the property names exactly. Objects come from either constructor. The
 * parameterless one leaves every property at its type default, while the full one assigns each
 * argument and then calls CustomInit, so custom defaults see the final values. Validate walks
 * nested objects and some of the lists, calling each element's own Validate and skipping nulls; it
 * checks no property of SaveOrder itself, and the first nested failure throws and ends the walk.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using System.Collections.Generic;
    using Microsoft.Rest;

    public partial class SaveOrder
    {
        /// <summary>
        /// Initializes a new instance of the SaveOrder class.
        /// </summary>
        public SaveOrder()
        {
            // Leaves every property at its type default: Id is 0, bools are false, references and
            // nullable values are null, and ServiceQuarter is DateTime.MinValue. FeeRegulations
            // gets the enum's zero value, which is FeeRegulations.Unknown only if that member is
            // zero; Json.NET uses this constructor when deserializing.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SaveOrder class.
        /// </summary>
        public SaveOrder(int id, CurrentOrderStatus currentStatus, bool orderUsesManualHzvCheck, AccountType typeOfAccount, KindOfInsurance kindOfInsurance, PrivateTariff privateTariff, DmpIdentifier dmpIdentifier, bool isEmergency, bool isHurried, TypeOfTreatment typeOfTreatment, bool isTransferred, bool isAccident, bool isInfection, bool isSgb116b, bool isSgb16, bool alternateProcedure, ExaminationMethod methodOfExamination, int additionalLabelsCount, bool usesComplexServices, string orderGuid = default(string), OrderPatient patient = default(OrderPatient), System.Collections.Generic.IList<string> correctionMessages = default(System.Collections.Generic.IList<string>), System.Collections.Generic.IList<CommonMessageInfo> commonMessages = default(System.Collections.Generic.IList<CommonMessageInfo>), System.Collections.Generic.IList<OrderFieldErrors> errors = default(System.Collections.Generic.IList<OrderFieldErrors>), System.Collections.Generic.IList<OrderSelectedRequest> selectedRequests = default(System.Collections.Generic.IList<OrderSelectedRequest>), System.Collections.Generic.IList<string> manuallyDeletedSettlementTypes = default(System.Collections.Generic.IList<string>), System.Collections.Generic.IList<OrderAdditionalMaterial> additionalMaterials = default(System.Collections.Generic.IList<OrderAdditionalMaterial>), System.Collections.Generic.IList<int> manuallyDeletedCollectiveInvoiceTypes = default(System.Collections.Generic.IList<int>), System.Collections.Generic.IList<OrderFreetext> freetexts = default(System.Collections.Generic.IList<OrderFreetext>), bool? isValid = default(bool?), FeeRegulations feeRegulations = fenlaNex.Web.Api.V3.Models.FeeRegulations.Unknown, OrderInsurance insurance = default(OrderInsurance), string insurantNumber = default(string), string insurantIdent = default(string), string billingVknr = default(string), string wop = default(string), string sktAdditionalInfo = default(string), SpecialPersonGroup? specialPersonGroup = default(SpecialPersonGroup?), OrderInvoiceRecipient invoiceRecipient = default(OrderInvoiceRecipient), string hurriedPhone = default(string), string hurriedFax = default(string), System.DateTime? takingDateTime = default(System.DateTime?), System.DateTime serviceQuarter = default(System.DateTime), int? exclusionNumberId = default(int?), string diagnosis = default(string), string internalNote = default(string), OrderFirstInducer firstInducer = default(OrderFirstInducer), string resultAndMedication = default(string), System.Collections.Generic.IList<OrderAdditionalRecipient> additionalRecipients = default(System.Collections.Generic.IList<OrderAdditionalRecipient>), string medicationAtTaking = default(string), ExaminationReason? examinationReason = default(ExaminationReason?), ExaminationReasonSpecification? examinationReasonSpecification = default(ExaminationReasonSpecification?), string weight = default(string), string height = default(string), OrderPregnancy pregnancy = default(OrderPregnancy), System.DateTime? operationDate = default(System.DateTime?), System.DateTime? incapacityForWorkUntil = default(System.DateTime?), string transferTo = default(string), bool hasOtherInvoiceRecipient = default(bool), int? selectedHzvContractId = default(int?), int? selectedComplexServiceId = default(int?), bool hasMinersAssociationNumber = default(bool), System.Collections.Generic.IList<SelectListItem> recentOrders = default(System.Collections.Generic.IList<SelectListItem>), System.Collections.Generic.IList<OrderAdditionalFieldValue> additionalFieldValues = default(System.Collections.Generic.IList<OrderAdditionalFieldValue>), System.Collections.Generic.IList<OrderMicrobiologyBasketItem> selectedMicrobiologyItems = default(System.Collections.Generic.IList<OrderMicrobiologyBasketItem>), System.Collections.Generic.IList<OrderNumberGeneratorResult> orderNumbers = default(System.Collections.Generic.IList<OrderNumberGeneratorResult>))
        {
            // Parameters without defaults must be supplied. Any optional argument left out is
            // stored as null, false or DateTime.MinValue, except feeRegulations, which falls back
            // to FeeRegulations.Unknown. Assignments run in a different order from the parameters,
            // which has no effect because each one sets an independent auto-property.
            Id = id;
            OrderGuid = orderGuid;
            Patient = patient;
            // The caller's list instances are stored, not copied, so later changes to a passed
            // list are visible through this object.
            CorrectionMessages = correctionMessages;
            CommonMessages = commonMessages;
            Errors = errors;
            SelectedRequests = selectedRequests;
            ManuallyDeletedSettlementTypes = manuallyDeletedSettlementTypes;
            AdditionalMaterials = additionalMaterials;
            ManuallyDeletedCollectiveInvoiceTypes = manuallyDeletedCollectiveInvoiceTypes;
            Freetexts = freetexts;
            CurrentStatus = currentStatus;
            OrderUsesManualHzvCheck = orderUsesManualHzvCheck;
            IsValid = isValid;
            TypeOfAccount = typeOfAccount;
            FeeRegulations = feeRegulations;
            Insurance = insurance;
            InsurantNumber = insurantNumber;
            InsurantIdent = insurantIdent;
            BillingVknr = billingVknr;
            KindOfInsurance = kindOfInsurance;
            Wop = wop;
            PrivateTariff = privateTariff;
            SktAdditionalInfo = sktAdditionalInfo;
            DmpIdentifier = dmpIdentifier;
            SpecialPersonGroup = specialPersonGroup;
            InvoiceRecipient = invoiceRecipient;
            IsEmergency = isEmergency;
            IsHurried = isHurried;
            HurriedPhone = hurriedPhone;
            HurriedFax = hurriedFax;
            TakingDateTime = takingDateTime;
            // The constructor is the only way code outside this class can set ServiceQuarter,
            // since its setter is private.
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
            Weight = weight;
            Height = height;
            Pregnancy = pregnancy;
            OperationDate = operationDate;
            IncapacityForWorkUntil = incapacityForWorkUntil;
            TransferTo = transferTo;
            MethodOfExamination = methodOfExamination;
            AdditionalLabelsCount = additionalLabelsCount;
            HasOtherInvoiceRecipient = hasOtherInvoiceRecipient;
            SelectedHzvContractId = selectedHzvContractId;
            UsesComplexServices = usesComplexServices;
            SelectedComplexServiceId = selectedComplexServiceId;
            HasMinersAssociationNumber = hasMinersAssociationNumber;
            RecentOrders = recentOrders;
            AdditionalFieldValues = additionalFieldValues;
            SelectedMicrobiologyItems = selectedMicrobiologyItems;
            OrderNumbers = orderNumbers;
            // Runs after every assignment so a CustomInit implementation can read or override the
            // supplied values; if no part of the partial class implements it, the call does
            // nothing.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();


        /// <summary>
        /// Every JsonProperty name here equals its C# property name. Renaming a C# property keeps
        /// the JSON key, while changing a PropertyName changes the wire format. Id is a plain int,
        /// so it reads 0, not null, when never supplied.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "OrderGuid")]
        public string OrderGuid { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "Patient")]
        public OrderPatient Patient { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "CorrectionMessages")]
        public System.Collections.Generic.IList<string> CorrectionMessages { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "CommonMessages")]
        public System.Collections.Generic.IList<CommonMessageInfo> CommonMessages { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "Errors")]
        public System.Collections.Generic.IList<OrderFieldErrors> Errors { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "SelectedRequests")]
        public System.Collections.Generic.IList<OrderSelectedRequest> SelectedRequests { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "ManuallyDeletedSettlementTypes")]
        public System.Collections.Generic.IList<string> ManuallyDeletedSettlementTypes { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "AdditionalMaterials")]
        public System.Collections.Generic.IList<OrderAdditionalMaterial> AdditionalMaterials { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "ManuallyDeletedCollectiveInvoiceTypes")]
        public System.Collections.Generic.IList<int> ManuallyDeletedCollectiveInvoiceTypes { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "Freetexts")]
        public System.Collections.Generic.IList<OrderFreetext> Freetexts { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "CurrentStatus")]
        public CurrentOrderStatus CurrentStatus { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "OrderUsesManualHzvCheck")]
        public bool OrderUsesManualHzvCheck { get; set; }

        /// <summary>
        /// Nullable, so JSON can carry null as a third state apart from true and false. Nothing in
        /// this class derives it from Errors or runs Validate to set it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "IsValid")]
        public bool? IsValid { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "TypeOfAccount")]
        public AccountType TypeOfAccount { get; set; }

        /// <summary>
        /// The default depends on the path. The full constructor gives FeeRegulations.Unknown,
        /// while the parameterless constructor, and so a JSON payload without this key, gives the
        /// enum's zero value.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "FeeRegulations")]
        public FeeRegulations FeeRegulations { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "Insurance")]
        public OrderInsurance Insurance { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "InsurantNumber")]
        public string InsurantNumber { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "InsurantIdent")]
        public string InsurantIdent { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "BillingVknr")]
        public string BillingVknr { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "KindOfInsurance")]
        public KindOfInsurance KindOfInsurance { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "Wop")]
        public string Wop { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PrivateTariff")]
        public PrivateTariff PrivateTariff { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "SktAdditionalInfo")]
        public string SktAdditionalInfo { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "DmpIdentifier")]
        public DmpIdentifier DmpIdentifier { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "SpecialPersonGroup")]
        public SpecialPersonGroup? SpecialPersonGroup { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "InvoiceRecipient")]
        public OrderInvoiceRecipient InvoiceRecipient { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "IsEmergency")]
        public bool IsEmergency { get; set; }

        /// <summary>
        /// IsHurried is independent of HurriedPhone and HurriedFax. This class never compares them,
        /// so a hurried order with no phone or fax still passes Validate.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "IsHurried")]
        public bool IsHurried { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "HurriedPhone")]
        public string HurriedPhone { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "HurriedFax")]
        public string HurriedFax { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "TakingDateTime")]
        public System.DateTime? TakingDateTime { get; set; }

        /// <summary>
        /// The private setter keeps other code from changing the value after construction. Json.NET
        /// can still assign it during deserialization because the property carries JsonProperty.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "ServiceQuarter")]
        public System.DateTime ServiceQuarter { get; private set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "TypeOfTreatment")]
        public TypeOfTreatment TypeOfTreatment { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "ExclusionNumberId")]
        public int? ExclusionNumberId { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "Diagnosis")]
        public string Diagnosis { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "InternalNote")]
        public string InternalNote { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "IsTransferred")]
        public bool IsTransferred { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "FirstInducer")]
        public OrderFirstInducer FirstInducer { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "IsAccident")]
        public bool IsAccident { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "IsInfection")]
        public bool IsInfection { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "IsSgb116b")]
        public bool IsSgb116b { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "IsSgb16")]
        public bool IsSgb16 { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "ResultAndMedication")]
        public string ResultAndMedication { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "AdditionalRecipients")]
        public System.Collections.Generic.IList<OrderAdditionalRecipient> AdditionalRecipients { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "MedicationAtTaking")]
        public string MedicationAtTaking { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "AlternateProcedure")]
        public bool AlternateProcedure { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "ExaminationReason")]
        public ExaminationReason? ExaminationReason { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "ExaminationReasonSpecification")]
        public ExaminationReasonSpecification? ExaminationReasonSpecification { get; set; }

        /// <summary>
        /// Weight and Height are free text and are never parsed or range-checked in this class, so
        /// any string, including an empty one, is accepted.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "Weight")]
        public string Weight { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "Height")]
        public string Height { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "Pregnancy")]
        public OrderPregnancy Pregnancy { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "OperationDate")]
        public System.DateTime? OperationDate { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "IncapacityForWorkUntil")]
        public System.DateTime? IncapacityForWorkUntil { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "TransferTo")]
        public string TransferTo { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "MethodOfExamination")]
        public ExaminationMethod MethodOfExamination { get; set; }

        /// <summary>
        /// No range check is applied here, so a negative or very large count passes Validate
        /// unchanged.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "AdditionalLabelsCount")]
        public int AdditionalLabelsCount { get; set; }

        /// <summary>
        /// HasOtherInvoiceRecipient is a separate flag from InvoiceRecipient, and nothing here
        /// keeps the two in agreement, for example true with a null InvoiceRecipient.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "HasOtherInvoiceRecipient")]
        public bool HasOtherInvoiceRecipient { get; set; }

        /// <summary>
        /// The selected ids are nullable, so null is distinct from 0. OrderUsesManualHzvCheck and
        /// UsesComplexServices are never checked against SelectedHzvContractId or
        /// SelectedComplexServiceId in this class.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "SelectedHzvContractId")]
        public int? SelectedHzvContractId { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "UsesComplexServices")]
        public bool UsesComplexServices { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "SelectedComplexServiceId")]
        public int? SelectedComplexServiceId { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "HasMinersAssociationNumber")]
        public bool HasMinersAssociationNumber { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "RecentOrders")]
        public System.Collections.Generic.IList<SelectListItem> RecentOrders { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "AdditionalFieldValues")]
        public System.Collections.Generic.IList<OrderAdditionalFieldValue> AdditionalFieldValues { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "SelectedMicrobiologyItems")]
        public System.Collections.Generic.IList<OrderMicrobiologyBasketItem> SelectedMicrobiologyItems { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "OrderNumbers")]
        public System.Collections.Generic.IList<OrderNumberGeneratorResult> OrderNumbers { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Checks run in a fixed order: Patient, SelectedRequests, AdditionalMaterials,
            // Freetexts, Insurance, InvoiceRecipient, FirstInducer, AdditionalRecipients. That
            // order decides which error a caller sees first. An object whose members are all null
            // passes without any call.
            if (Patient != null)
            {
                Patient.Validate();
            }
            if (SelectedRequests != null)
            {
                // A null list is skipped entirely, and a null element inside a list is skipped
                // too, so a list holding x, null and y validates only x and y.
                foreach (var element in SelectedRequests)
                {
                    if (element != null)
                    {
                        // An element's exception propagates unchanged, so the first failure stops
                        // validation. A bad SelectedRequests[0] means the rest of that list,
                        // AdditionalMaterials and everything after it are never checked.
                        element.Validate();
                    }
                }
            }
            if (AdditionalMaterials != null)
            {
                foreach (var element1 in AdditionalMaterials)
                {
                    if (element1 != null)
                    {
                        element1.Validate();
                    }
                }
            }
            if (Freetexts != null)
            {
                foreach (var element2 in Freetexts)
                {
                    if (element2 != null)
                    {
                        element2.Validate();
                    }
                }
            }
            // Single nested objects follow the same rule as list elements: a null member is simply
            // not validated, so a missing Insurance is not an error here.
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
            // CommonMessages, Errors, Pregnancy, RecentOrders, AdditionalFieldValues,
            // SelectedMicrobiologyItems and OrderNumbers are not visited by this method; only the
            // members tested above are validated.
            if (AdditionalRecipients != null)
            {
                foreach (var element3 in AdditionalRecipients)
                {
                    if (element3 != null)
                    {
                        element3.Validate();
                    }
                }
            }
        }
    }
}
