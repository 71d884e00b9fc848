/*
 * Data object identifying one selected request by FormId and RequestId, with an optional BlockId,
 * a ManuallyIGeLed flag and a list of native material strings.
 */
using System;
using System.Collections.Generic;

namespace fenlaNex.Web.Api.V3.Models
{
    public class OrderSelectedRequest
    {
        public OrderSelectedRequest()
        {
        }

        /// <summary>
        /// FormId and RequestId are mandatory arguments, while BlockId may be null. The parameter
        /// order differs from the assignment order below, which has no effect on the result.
        /// </summary>
        public OrderSelectedRequest(int formId, int requestId, Nullable<int> blockId = null, bool manuallyIGeLed = false, IList<string> nativeMaterials = null)
        {
            this.FormId = formId;
            this.BlockId = blockId;
            this.RequestId = requestId;
            this.ManuallyIGeLed = manuallyIGeLed;
            this.NativeMaterials = nativeMaterials;
        }
        #nullable disable
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="FormId")]
        public int FormId
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so a selection without a block is expressed as null instead of 0.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="BlockId")]
        public Nullable<int> BlockId
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="RequestId")]
        public int RequestId
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="ManuallyIGeLed")]
        public bool ManuallyIGeLed
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="NativeMaterials")]
        public IList<string> NativeMaterials
        {
            get;
            set;
        }

        /// <summary>
        /// Empty virtual method; on this class it performs no checks, not even on the two ids.
        /// </summary>
        public virtual void Validate()
        {
        }
        #nullable restore
    }
}
