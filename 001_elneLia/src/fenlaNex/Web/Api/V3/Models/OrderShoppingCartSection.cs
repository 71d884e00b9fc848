/*
 * One section of a shopping cart area. It groups OrderShoppingCartGroup lists under an Identifier
 * and a Name, and carries display data (BackgroundHex, TotalPrice as text), a SettlementType, an
 * optional CollectiveInvoiceTypeId, free order texts and four bool flags. Every value is set from
 * outside and the class computes nothing. TotalPrice is not derived from the items' prices, and
 * ContainsWarning and ContainsError are not derived from the items' messages.
 */
using System;
using System.Collections.Generic;

namespace fenlaNex.Web.Api.V3.Models
{
    public class OrderShoppingCartSection
    {
        public OrderShoppingCartSection()
        {
        }

        /// <summary>
        /// Every parameter is optional. settlementType defaults to SettlementType.Unknown here,
        /// whereas the parameterless constructor leaves SettlementType at the enum's zero value.
        /// </summary>
        public OrderShoppingCartSection(string identifier = null, string name = null, string backgroundHex = null, string totalPrice = null, IList<OrderShoppingCartGroup> groups = null, SettlementType settlementType = SettlementType.Unknown, Nullable<int> collectiveInvoiceTypeId = null, IList<string> orderFreetexts = null, bool canBeDeleted = false, bool displayMissingPricesHint = false, bool containsWarning = false, bool containsError = false)
        {
            this.Identifier = identifier;
            this.Name = name;
            this.BackgroundHex = backgroundHex;
            this.TotalPrice = totalPrice;
            this.Groups = groups;
            this.SettlementType = settlementType;
            this.CollectiveInvoiceTypeId = collectiveInvoiceTypeId;
            this.OrderFreetexts = orderFreetexts;
            this.CanBeDeleted = canBeDeleted;
            this.DisplayMissingPricesHint = displayMissingPricesHint;
            this.ContainsWarning = containsWarning;
            this.ContainsError = containsError;
        }
        #nullable disable
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Identifier")]
        public string Identifier
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Name")]
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Held as a plain string; this class checks no hex format.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="BackgroundHex")]
        public string BackgroundHex
        {
            get;
            set;
        }

        /// <summary>
        /// Text rather than a number, so summing section totals requires parsing. It may disagree
        /// with the sum of the items' Price values, since nothing here links them.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="TotalPrice")]
        public string TotalPrice
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Groups")]
        public IList<OrderShoppingCartGroup> Groups
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="SettlementType")]
        public SettlementType SettlementType
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so a section without a collective invoice type holds null rather than 0.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="CollectiveInvoiceTypeId")]
        public Nullable<int> CollectiveInvoiceTypeId
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="OrderFreetexts")]
        public IList<string> OrderFreetexts
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="CanBeDeleted")]
        public bool CanBeDeleted
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="DisplayMissingPricesHint")]
        public bool DisplayMissingPricesHint
        {
            get;
            set;
        }

        /// <summary>
        /// ContainsWarning and ContainsError are separate flags and may both be true.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="ContainsWarning")]
        public bool ContainsWarning
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="ContainsError")]
        public bool ContainsError
        {
            get;
            set;
        }
        #nullable restore
    }
}
