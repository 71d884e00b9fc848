/*
 * Carries a patient's insurance data for preparing an order as JSON: identifiers, insurer name and
 * number, coverage start and end, the last card read time, account and insurance kind, a tariff
 * and billing section details. The constructor takes every value as optional and copies it into
 * the property of the same name before calling CustomInit. Unlike the patient and address models,
 * the class defines no Validate, so no field here is required or length-checked.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using System;
    using Newtonsoft.Json;
    using Microsoft.Rest;

    public partial class OrderPrepareInsuranceInfo
    {
        /// <summary>
        /// Initializes a new instance of the OrderPrepareInsuranceInfo class.
        /// </summary>
        public OrderPrepareInsuranceInfo()
        {
            // Newtonsoft.Json uses this empty constructor for deserialization, and it leaves
            // AccountType, InsuranceType and PrivateTariff at their enums' zero values. These
            // match the Unknown defaults of the other constructor only if Unknown is zero.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the OrderPrepareInsuranceInfo class.
        /// </summary>
        public OrderPrepareInsuranceInfo(string insurantId = default(string), string billingVKNR = default(string), string healthInsuranceNumber = default(string), System.DateTime? insuranceCoverageEnding = default(System.DateTime?), System.DateTime? insuranceCoverageBeginning = default(System.DateTime?), string healthInsuranceName = default(string), System.DateTime? lastReadTimeOfInsuranceCard = default(System.DateTime?), string insurantNumber = default(string), AccountType accountType = fenlaNex.Web.Api.V3.Models.AccountType.Unknown, KindOfInsurance insuranceType = KindOfInsurance.Unknown, string wop = default(string), string costCarrierBillingSection = default(string), PrivateTariff privateTariff = fenlaNex.Web.Api.V3.Models.PrivateTariff.Unknown)
        {
            InsurantId = insurantId;
            BillingVKNR = billingVKNR;
            HealthInsuranceNumber = healthInsuranceNumber;
            // Nothing compares coverage ending with coverage beginning, so an end date earlier
            // than the start is stored as given.
            InsuranceCoverageEnding = insuranceCoverageEnding;
            InsuranceCoverageBeginning = insuranceCoverageBeginning;
            HealthInsuranceName = healthInsuranceName;
            LastReadTimeOfInsuranceCard = lastReadTimeOfInsuranceCard;
            InsurantNumber = insurantNumber;
            AccountType = accountType;
            // The property name InsuranceType differs from its type KindOfInsurance, and the JSON
            // key follows the property name.
            InsuranceType = insuranceType;
            Wop = wop;
            CostCarrierBillingSection = costCarrierBillingSection;
            PrivateTariff = privateTariff;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like
        /// setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "InsurantId")]
        public string InsurantId { get; set; }

        [JsonProperty(PropertyName = "BillingVKNR")]
        public string BillingVKNR { get; set; }

        [JsonProperty(PropertyName = "HealthInsuranceNumber")]
        public string HealthInsuranceNumber { get; set; }

        /// <summary>
        /// Null in any of the three dates means the value was not supplied; the nullable type keeps
        /// this apart from DateTime.MinValue.
        /// </summary>
        [JsonProperty(PropertyName = "InsuranceCoverageEnding")]
        public System.DateTime? InsuranceCoverageEnding { get; set; }

        [JsonProperty(PropertyName = "InsuranceCoverageBeginning")]
        public System.DateTime? InsuranceCoverageBeginning { get; set; }

        [JsonProperty(PropertyName = "HealthInsuranceName")]
        public string HealthInsuranceName { get; set; }

        [JsonProperty(PropertyName = "LastReadTimeOfInsuranceCard")]
        public System.DateTime? LastReadTimeOfInsuranceCard { get; set; }

        [JsonProperty(PropertyName = "InsurantNumber")]
        public string InsurantNumber { get; set; }

        [JsonProperty(PropertyName = "AccountType")]
        public AccountType AccountType { get; set; }

        [JsonProperty(PropertyName = "InsuranceType")]
        public KindOfInsurance InsuranceType { get; set; }

        [JsonProperty(PropertyName = "Wop")]
        public string Wop { get; set; }

        [JsonProperty(PropertyName = "CostCarrierBillingSection")]
        public string CostCarrierBillingSection { get; set; }

        [JsonProperty(PropertyName = "PrivateTariff")]
        public PrivateTariff PrivateTariff { get; set; }

    }
}
