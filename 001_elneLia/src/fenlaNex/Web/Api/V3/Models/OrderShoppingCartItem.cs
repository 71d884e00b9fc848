/*
 * A single priced entry of the shopping cart. It keeps the display price text and the numeric
 * price side by side, along with flags for the IGeLed state, per-item messages and a list of form
 * ids.
 */
using System;
using System.Collections.Generic;

namespace fenlaNex.Web.Api.V3.Models
{
    public class OrderShoppingCartItem
    {
        public OrderShoppingCartItem()
        {
        }

        public OrderShoppingCartItem(int id = 0, string name = null, string internalIdent = null, string priceWithSymbol = null, Nullable<double> price = null, bool canManuallyIGeLed = false, bool wasIGeLed = false, IList<OrderShoppingCartRequestMessage> messages = null, IList<int> formIds = null)
        {
            this.Id = id;
            this.Name = name;
            this.InternalIdent = internalIdent;
            this.PriceWithSymbol = priceWithSymbol;
            this.Price = price;
            this.CanManuallyIGeLed = canManuallyIGeLed;
            this.WasIGeLed = wasIGeLed;
            this.Messages = messages;
            this.FormIds = formIds;
        }
        #nullable disable
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Id")]
        public int Id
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

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="InternalIdent")]
        public string InternalIdent
        {
            get;
            set;
        }

        /// <summary>
        /// PriceWithSymbol and Price are set separately, and nothing here derives one from the
        /// other. They can disagree, and PriceWithSymbol may be filled while Price is null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="PriceWithSymbol")]
        public string PriceWithSymbol
        {
            get;
            set;
        }

        /// <summary>
        /// Null means no numeric price, unlike 0.0.
        /// OrderShoppingCartSection.DisplayMissingPricesHint is a separate flag that this class
        /// does not set.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Price")]
        public Nullable<double> Price
        {
            get;
            set;
        }

        /// <summary>
        /// CanManuallyIGeLed and WasIGeLed are independent bools, and this class does not require
        /// one to imply the other.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="CanManuallyIGeLed")]
        public bool CanManuallyIGeLed
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="WasIGeLed")]
        public bool WasIGeLed
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Messages")]
        public IList<OrderShoppingCartRequestMessage> Messages
        {
            get;
            set;
        }

        /// <summary>
        /// A list of ints, so one item can carry several form ids, or none when the list is null or
        /// empty.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="FormIds")]
        public IList<int> FormIds
        {
            get;
            set;
        }
        #nullable restore
    }
}
