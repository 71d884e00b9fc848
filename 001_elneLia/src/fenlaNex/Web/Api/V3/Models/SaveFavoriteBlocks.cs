/*
 * A Json.NET data object holding an int HashCode, lists of OrderBlock and OrderBlockItem, a
 * message and an ElvSearchPosition, each mapped to a JSON key of the same name. It has no Validate
 * method, so any combination of nulls is accepted.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using System.Collections.Generic;

    public partial class SaveFavoriteBlocks
    {
        /// <summary>
        /// Initializes a new instance of the SaveFavoriteBlocks class.
        /// </summary>
        public SaveFavoriteBlocks()
        {
            // Leaves Position at the enum's zero value. That matches the full constructor's
            // default of Hidden only if Hidden is the zero member, and Json.NET uses this
            // parameterless constructor when deserializing.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SaveFavoriteBlocks class.
        /// </summary>
        public SaveFavoriteBlocks(int hashCode = default(int), System.Collections.Generic.IList<OrderBlock> blocks = default(System.Collections.Generic.IList<OrderBlock>), System.Collections.Generic.IList<OrderBlockItem> items = default(System.Collections.Generic.IList<OrderBlockItem>), string message = default(string), ElvSearchPosition position = ElvSearchPosition.Hidden)
        {
            HashCode = hashCode;
            // The caller's list instances are stored, not copies, so later changes to a passed
            // list show up in this object.
            Blocks = blocks;
            Items = items;
            Message = message;
            Position = position;
            // Runs after all five assignments, so an implementing CustomInit sees the supplied
            // values; if no part of the partial class implements it, the call does nothing.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();


        /// <summary>
        /// A plain stored int; it is neither GetHashCode nor computed here from Blocks or Items.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "HashCode")]
        public int HashCode { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "Blocks")]
        public System.Collections.Generic.IList<OrderBlock> Blocks { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "Items")]
        public System.Collections.Generic.IList<OrderBlockItem> Items { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "Message")]
        public string Message { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "Position")]
        public ElvSearchPosition Position { get; set; }

    }
}
