/*
 * Carries an order as the V3 API returns it, as a bag of properties that Newtonsoft.Json maps to
 * JSON under the name in each JsonProperty attribute, which here always matches the property name.
 * An instance comes from the parameterless constructor, which leaves every property at its type's
 * default, or from the full constructor, which copies each argument into the property of the same
 * name. Validate then visits the nested objects and lists that have their own Validate method and
 * lets the first ValidationException escape. Neither constructor calls Validate, so an invalid
 * object can exist until a caller asks for the check.
 */
using System;

namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using System.Collections;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// The class is mutable: every property except ServiceQuarter has a public setter, so any field
    /// can change after construction or deserialization, and a later change is not checked until
    /// Validate runs again.
    /// </summary>
    public class OrderGetResponse
    {
        /// <summary>
        /// Initializes a new instance of the OrderGetResponse class.
        /// </summary>
        public OrderGetResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the OrderGetResponse class.
        /// </summary>
        public OrderGetResponse(bool isHpmConnectConfigured, TypeOfTreatment initialTypeOfTreatment, int id, CurrentOrderStatus currentStatus, bool orderUsesManualHzvCheck, AccountType typeOfAccount, KindOfInsurance kindOfInsurance, PrivateTariff privateTariff, DmpIdentifier dmpIdentifier, bool isEmergency, bool isHurried, TypeOfTreatment typeOfTreatment, bool isTransferred, bool isAccident, bool isInfection, bool isSgb116b, bool isSgb16, bool alternateProcedure, ExaminationMethod methodOfExamination, int additionalLabelsCount, bool usesComplexServices, OrderExistingOrderForHintInfo existingOrderForHint = null, IList<string> removedFormNames = null, string orderGuid = null, OrderPatient patient = null, IList<string> correctionMessages = null, IList<CommonMessageInfo> commonMessages = null, IList<OrderFieldErrors> errors = null, IList<OrderSelectedRequest> selectedRequests = null, IList<string> manuallyDeletedSettlementTypes = null, IList<OrderAdditionalMaterial> additionalMaterials = null, IList<int> manuallyDeletedCollectiveInvoiceTypes = null, IList<OrderFreetext> freetexts = null, bool? isValid = null, FeeRegulations feeRegulations = FeeRegulations.Unknown, OrderInsurance insurance = null, string insurantNumber = null, string insurantIdent = null, string billingVknr = null, string wop = null, string sktAdditionalInfo = null, SpecialPersonGroup? specialPersonGroup = null, OrderInvoiceRecipient invoiceRecipient = null, string hurriedPhone = null, string hurriedFax = null, System.DateTime? takingDateTime = default(System.DateTime?), System.DateTime serviceQuarter = default(System.DateTime), int? exclusionNumberId = null, string diagnosis = null, string internalNote = null, OrderFirstInducer firstInducer = null, string resultAndMedication = null, IList<OrderAdditionalRecipient> additionalRecipients = null, string medicationAtTaking = null, ExaminationReason? examinationReason = null, ExaminationReasonSpecification? examinationReasonSpecification = null, string weight = null, string height = null, OrderPregnancy pregnancy = null, System.DateTime? operationDate = default(System.DateTime?), System.DateTime? incapacityForWorkUntil = default(System.DateTime?), string transferTo = null, bool hasOtherInvoiceRecipient = default(bool), int? selectedHzvContractId = null, int? selectedComplexServiceId = null, bool hasMinersAssociationNumber = default(bool), IList<SelectListItem> recentOrders = null, IList<OrderAdditionalFieldValue> additionalFieldValues = null, IList<OrderMicrobiologyBasketItem> selectedMicrobiologyItems = null, IList<OrderNumberGeneratorResult> orderNumbers = null)
        {
            // Parameters without defaults (such as isHpmConnectConfigured, id and currentStatus)
            // come first in the signature, but the assignments follow the order in which the
            // properties are declared. Each assignment only copies one argument, so the order of
            // these lines has no effect on the result.
            IsHpmConnectConfigured = isHpmConnectConfigured;
            InitialTypeOfTreatment = initialTypeOfTreatment;
            // Optional reference arguments default to null and stay null here; nothing below
            // replaces a missing value with an empty object.
            ExistingOrderForHint = existingOrderForHint;
            // Lists are stored as the same reference the caller passed, not copied. Later changes
            // to that list show through this property, and an omitted list stays null rather than
            // becoming empty.
            RemovedFormNames = removedFormNames;
            // Id is a required int with no range check, so zero or a negative value is accepted as
            // given.
            Id = id;
            // OrderGuid is a plain string, so this class enforces no GUID format, and null is
            // allowed.
            OrderGuid = orderGuid;
            // A null Patient is allowed; Validate only checks Patient when it is present.
            Patient = patient;
            CorrectionMessages = correctionMessages;
            CommonMessages = commonMessages;
            // Errors and CommonMessages are stored but never visited by Validate, so their
            // contents are not checked here.
            Errors = errors;
            SelectedRequests = selectedRequests;
            ManuallyDeletedSettlementTypes = manuallyDeletedSettlementTypes;
            AdditionalMaterials = additionalMaterials;
            ManuallyDeletedCollectiveInvoiceTypes = manuallyDeletedCollectiveInvoiceTypes;
            Freetexts = freetexts;
            CurrentStatus = currentStatus;
            OrderUsesManualHzvCheck = orderUsesManualHzvCheck;
            // IsValid is nullable, so it has three states. Omitting the argument leaves it null,
            // which is distinct from false.
            IsValid = isValid;
            TypeOfAccount = typeOfAccount;
            // When omitted, feeRegulations becomes FeeRegulations.Unknown. The parameterless
            // constructor instead leaves the property at default(FeeRegulations), so the two
            // construction paths can start with different values.
            FeeRegulations = feeRegulations;
            // The nested OrderInsurance has its own FeeRegulations of type int, separate from the
            // enum property above; nothing in this class keeps the two in step.
            Insurance = insurance;
            InsurantNumber = insurantNumber;
            InsurantIdent = insurantIdent;
            BillingVknr = billingVknr;
            KindOfInsurance = kindOfInsurance;
            Wop = wop;
            PrivateTariff = privateTariff;
            SktAdditionalInfo = sktAdditionalInfo;
            DmpIdentifier = dmpIdentifier;
            // SpecialPersonGroup is a nullable enum, so null means no group was given, as distinct
            // from any enum member.
            SpecialPersonGroup = specialPersonGroup;
            InvoiceRecipient = invoiceRecipient;
            IsEmergency = isEmergency;
            IsHurried = isHurried;
            HurriedPhone = hurriedPhone;
            HurriedFax = hurriedFax;
            // TakingDateTime is nullable; the default(System.DateTime?) argument is null.
            TakingDateTime = takingDateTime;
            // ServiceQuarter has a private setter, so this constructor is the only code shown that
            // assigns it. If it is omitted, or the parameterless constructor is used, it stays
            // default(DateTime), which is DateTime.MinValue.
            ServiceQuarter = serviceQuarter;
            // TypeOfTreatment and InitialTypeOfTreatment are both required and are stored
            // separately; nothing here checks or links the two values.
            TypeOfTreatment = typeOfTreatment;
            // ExclusionNumberId is nullable, so an order without an exclusion number keeps null
            // rather than zero.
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
            // AdditionalLabelsCount has no range check here; a negative count passed in is stored
            // unchanged.
            AdditionalLabelsCount = additionalLabelsCount;
            // HasOtherInvoiceRecipient defaults to false and is set independently of
            // InvoiceRecipient, so the flag can be true while InvoiceRecipient is null, or the
            // reverse.
            HasOtherInvoiceRecipient = hasOtherInvoiceRecipient;
            // SelectedHzvContractId is nullable and is not tied to OrderUsesManualHzvCheck; each
            // value is stored exactly as passed.
            SelectedHzvContractId = selectedHzvContractId;
            UsesComplexServices = usesComplexServices;
            // SelectedComplexServiceId is stored whether or not UsesComplexServices is true;
            // nothing here enforces that pairing.
            SelectedComplexServiceId = selectedComplexServiceId;
            HasMinersAssociationNumber = hasMinersAssociationNumber;
            RecentOrders = recentOrders;
            AdditionalFieldValues = additionalFieldValues;
            SelectedMicrobiologyItems = selectedMicrobiologyItems;
            // OrderNumbers is the last assignment. Like the other lists, it keeps the caller's
            // reference or null.
            OrderNumbers = orderNumbers;
        }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "IsHpmConnectConfigured")]
        public bool IsHpmConnectConfigured { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "InitialTypeOfTreatment")]
        public TypeOfTreatment InitialTypeOfTreatment { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "ExistingOrderForHint")]
        public OrderExistingOrderForHintInfo ExistingOrderForHint { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "RemovedFormNames")]
        public IList<string> RemovedFormNames { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "OrderGuid")]
        public string OrderGuid { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "Patient")]
        public OrderPatient Patient { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "CorrectionMessages")]
        public IList<string> CorrectionMessages { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "CommonMessages")]
        public IList<CommonMessageInfo> CommonMessages { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "Errors")]
        public IList<OrderFieldErrors> Errors { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "SelectedRequests")]
        public IList<OrderSelectedRequest> SelectedRequests { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "ManuallyDeletedSettlementTypes")]
        public IList<string> ManuallyDeletedSettlementTypes { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "AdditionalMaterials")]
        public IList<OrderAdditionalMaterial> AdditionalMaterials { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "ManuallyDeletedCollectiveInvoiceTypes")]
        public IList<int> ManuallyDeletedCollectiveInvoiceTypes { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "Freetexts")]
        public IList<OrderFreetext> Freetexts { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "CurrentStatus")]
        public CurrentOrderStatus CurrentStatus { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "OrderUsesManualHzvCheck")]
        public bool OrderUsesManualHzvCheck { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "IsValid")]
        public bool? IsValid { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "TypeOfAccount")]
        public AccountType TypeOfAccount { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "FeeRegulations")]
        public FeeRegulations FeeRegulations { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "Insurance")]
        public OrderInsurance Insurance { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "InsurantNumber")]
        public string InsurantNumber { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "InsurantIdent")]
        public string InsurantIdent { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "BillingVknr")]
        public string BillingVknr { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "KindOfInsurance")]
        public KindOfInsurance KindOfInsurance { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "Wop")]
        public string Wop { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "PrivateTariff")]
        public PrivateTariff PrivateTariff { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "SktAdditionalInfo")]
        public string SktAdditionalInfo { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "DmpIdentifier")]
        public DmpIdentifier DmpIdentifier { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "SpecialPersonGroup")]
        public SpecialPersonGroup? SpecialPersonGroup { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "InvoiceRecipient")]
        public OrderInvoiceRecipient InvoiceRecipient { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "IsEmergency")]
        public bool IsEmergency { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "IsHurried")]
        public bool IsHurried { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "HurriedPhone")]
        public string HurriedPhone { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "HurriedFax")]
        public string HurriedFax { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "TakingDateTime")]
        public System.DateTime? TakingDateTime { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "ServiceQuarter")]
        public System.DateTime ServiceQuarter { get; private set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "TypeOfTreatment")]
        public TypeOfTreatment TypeOfTreatment { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "ExclusionNumberId")]
        public int? ExclusionNumberId { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "Diagnosis")]
        public string Diagnosis { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "InternalNote")]
        public string InternalNote { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "IsTransferred")]
        public bool IsTransferred { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "FirstInducer")]
        public OrderFirstInducer FirstInducer { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "IsAccident")]
        public bool IsAccident { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "IsInfection")]
        public bool IsInfection { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "IsSgb116b")]
        public bool IsSgb116b { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "IsSgb16")]
        public bool IsSgb16 { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "ResultAndMedication")]
        public string ResultAndMedication { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "AdditionalRecipients")]
        public IList<OrderAdditionalRecipient> AdditionalRecipients { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "MedicationAtTaking")]
        public string MedicationAtTaking { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "AlternateProcedure")]
        public bool AlternateProcedure { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "ExaminationReason")]
        public ExaminationReason? ExaminationReason { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "ExaminationReasonSpecification")]
        public ExaminationReasonSpecification? ExaminationReasonSpecification { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "Weight")]
        public string Weight { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "Height")]
        public string Height { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "Pregnancy")]
        public OrderPregnancy Pregnancy { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "OperationDate")]
        public System.DateTime? OperationDate { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "IncapacityForWorkUntil")]
        public System.DateTime? IncapacityForWorkUntil { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "TransferTo")]
        public string TransferTo { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "MethodOfExamination")]
        public ExaminationMethod MethodOfExamination { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "AdditionalLabelsCount")]
        public int AdditionalLabelsCount { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "HasOtherInvoiceRecipient")]
        public bool HasOtherInvoiceRecipient { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "SelectedHzvContractId")]
        public int? SelectedHzvContractId { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "UsesComplexServices")]
        public bool UsesComplexServices { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "SelectedComplexServiceId")]
        public int? SelectedComplexServiceId { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "HasMinersAssociationNumber")]
        public bool HasMinersAssociationNumber { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "RecentOrders")]
        public IList<SelectListItem> RecentOrders { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "AdditionalFieldValues")]
        public IList<OrderAdditionalFieldValue> AdditionalFieldValues { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "SelectedMicrobiologyItems")]
        public IList<OrderMicrobiologyBasketItem> SelectedMicrobiologyItems { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "OrderNumbers")]
        public IList<OrderNumberGeneratorResult> OrderNumbers { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Patient is checked first, so if Patient fails, that exception is reported even when
            // a later list or object would also fail.
            if (Patient != null)
            {
                // Any ValidationException propagates out of Validate uncaught, and every check
                // below it is skipped.
                Patient.Validate();
            }
            // A null list is skipped and an empty list passes, so only lists that actually hold
            // entries can fail.
            if (SelectedRequests != null)
            {
                // Entries are checked in list order and the first failure stops the loop. For
                // example, if entries 2 and 5 are both invalid, only entry 2's exception is seen.
                foreach (var element in SelectedRequests)
                {
                    // Null entries inside a list are skipped rather than treated as errors.
                    if (element != null)
                    {
                        element.Validate();
                    }
                }
            }
            // AdditionalMaterials follows the same pattern: null list skipped, null entries
            // skipped, first failing entry ends validation.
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
            // Freetexts is checked after materials, so a material error hides any freetext error.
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
            // Insurance.Validate enforces the maximum lengths Name 255, PrintName 40 and Ident 9
            // characters; a 10-character Ident therefore fails the whole response here.
            if (Insurance != null)
            {
                Insurance.Validate();
            }
            // InvoiceRecipient.Validate enforces the maximum lengths Name 255, Street 255, Zip 10
            // and City 64 characters, and skips any null field.
            if (InvoiceRecipient != null)
            {
                InvoiceRecipient.Validate();
            }
            // FirstInducer is validated only when present; a null inducer passes.
            if (FirstInducer != null)
            {
                FirstInducer.Validate();
            }
            // AdditionalRecipients is checked last. Properties such as Pregnancy,
            // ExistingOrderForHint, AdditionalFieldValues, SelectedMicrobiologyItems and
            // OrderNumbers are never visited by this method.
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
