/*
 * Holds the insurance details attached to an order and checks the maximum lengths of three of its
 * text fields. The full constructor copies each argument into its property, and Validate checks
 * Name, PrintName and Ident in that order, throwing Microsoft.Rest's ValidationException for the
 * first one that is too long. OrderGetResponse.Validate calls this method whenever its Insurance
 * property is not null.
 */
using System;

namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// All properties have public setters, so the length limits in Validate hold only at the moment
    /// Validate runs.
    /// </summary>
    public class OrderInsurance
    {
        /// <summary>
        /// Initializes a new instance of the OrderInsurance class.
        /// </summary>
        public OrderInsurance()
        {
        }

        /// <summary>
        /// Initializes a new instance of the OrderInsurance class.
        /// </summary>
        public OrderInsurance(InsuranceProviderSettlementSection providerSettlementSection, InsuranceProviderSettlementArea providerSettlementArea, int feeRegulations, string name = null, string printName = null, string ident = null, System.DateTime? lastReadDateOfInsuranceCard = default(System.DateTime?), System.DateTime? insuranceStart = default(System.DateTime?), System.DateTime? insuranceEnd = default(System.DateTime?), string vknr = null, System.DateTime? validUntil = default(System.DateTime?))
        {
            // A null name is allowed; Validate skips null strings entirely.
            Name = name;
            PrintName = printName;
            Ident = ident;
            // ProviderSettlementSection and ProviderSettlementArea are required constructor
            // parameters, but the parameterless constructor leaves both at their enum default.
            ProviderSettlementSection = providerSettlementSection;
            ProviderSettlementArea = providerSettlementArea;
            // All four date arguments default to null. Nothing here checks that InsuranceStart
            // comes before InsuranceEnd or ValidUntil.
            LastReadDateOfInsuranceCard = lastReadDateOfInsuranceCard;
            InsuranceStart = insuranceStart;
            InsuranceEnd = insuranceEnd;
            // Vknr has no length or format check in Validate.
            Vknr = vknr;
            ValidUntil = validUntil;
            // FeeRegulations is a required int here, unlike the FeeRegulations enum on
            // OrderGetResponse, so any integer is accepted.
            FeeRegulations = feeRegulations;
        }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "PrintName")]
        public string PrintName { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "Ident")]
        public string Ident { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "ProviderSettlementSection")]
        public InsuranceProviderSettlementSection ProviderSettlementSection { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "ProviderSettlementArea")]
        public InsuranceProviderSettlementArea ProviderSettlementArea { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "LastReadDateOfInsuranceCard")]
        public System.DateTime? LastReadDateOfInsuranceCard { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "InsuranceStart")]
        public System.DateTime? InsuranceStart { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "InsuranceEnd")]
        public System.DateTime? InsuranceEnd { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "Vknr")]
        public string Vknr { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "ValidUntil")]
        public System.DateTime? ValidUntil { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "FeeRegulations")]
        public int FeeRegulations { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Only non-null strings are length-checked; null always passes.
            if (Name != null)
            {
                // The limit is inclusive: a 255-character Name passes, and a 256-character Name
                // throws with rule MaxLength, the property name "Name" and the limit 255.
                if (Name.Length > 255)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Name", 255);
                }
                if (Name.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Name", 0);
                }
            }
            // PrintName allows at most 40 characters, so 41 characters throws.
            if (PrintName != null)
            {
                if (PrintName.Length > 40)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "PrintName", 40);
                }
                if (PrintName.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "PrintName", 0);
                }
            }
            // Ident allows at most 9 characters. Because the checks run in order, a long Name is
            // reported before an over-long Ident.
            if (Ident != null)
            {
                if (Ident.Length > 9)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Ident", 9);
                }
                if (Ident.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Ident", 0);
                }
            }
        }
    }
}
