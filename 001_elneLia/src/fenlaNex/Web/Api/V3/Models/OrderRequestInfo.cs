/*
 * Carries one request of an order as a flat JSON data object. Every value is a public
 * auto-property tagged with an explicit Newtonsoft.Json key equal to its own name, so renaming a
 * property in C# does not change the wire format. The class has no behaviour beyond storing
 * values: the full constructor assigns each argument to the property of matching name, and the
 * empty one leaves all properties at their type defaults. Its MessageInfos list holds
 * OrderRequestMessageInfo objects, and OrderStateLaboratoryOrder carries a list of these objects
 * in its OrderRequests property.
 */
using System;
using System.Collections.Generic;

namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Nullable value-type properties such as FormId or RequestPrice keep an absent value distinct
    /// from zero. Id, SortOrder and the two bool flags always hold a value, so they read as 0 or
    /// false when absent from the JSON.
    /// </summary>
    public class OrderRequestInfo
    {
        /// <summary>
        /// Newtonsoft.Json can create the object through this constructor and then fill each
        /// property. A bare new OrderRequestInfo() binds here rather than to the optional-argument
        /// overload, and the result is the same either way, because every default below is null, 0
        /// or false.
        /// </summary>
        public OrderRequestInfo()
        {
        }

        /// <summary>
        /// Every parameter is optional, so a caller can pass only the named arguments it needs, for
        /// example new OrderRequestInfo(id: 5, requestName: "X"). Each remaining property then
        /// keeps null, 0 or false, and no argument is checked, trimmed or normalised.
        /// </summary>
        public OrderRequestInfo(Nullable<BillingInformation> billingInformation = null, Nullable<int> formId = null, int id = 0, Nullable<double> materialCollectionQuantity = null, string materialCollectionTime = null, string materialLabel = null, string materialSpecification = null, string materialUnit = null, Nullable<int> orderId = null, Nullable<int> orderMicrobiologyItemId = null, string requestExternalIdent = null, Nullable<int> requestId = null, string requestIdent = null, string requestUniversalIdent = null, string requestName = null, Nullable<double> requestPrice = null, Nullable<DateTime> subsequentRequest = null, Nullable<DateTime> taking = null, Nullable<int> laboratoryOrderId = null, bool shouldBeIgeled = false, IList<string> nativeMaterials = null, Nullable<DateTime> cancelledAt = null, Nullable<int> cancelledBy = null, Nullable<DateTime> importedAt = null, int sortOrder = 0, string requestPrintName = null, bool isPvsBilling = false, Nullable<DateTime> cancellationStoppedAt = null, string groupName = null, IList<OrderRequestMessageInfo> messageInfos = null)
        {
            this.BillingInformation = billingInformation;
            this.FormId = formId;
            this.Id = id;
            this.MaterialCollectionQuantity = materialCollectionQuantity;
            this.MaterialCollectionTime = materialCollectionTime;
            this.MaterialLabel = materialLabel;
            this.MaterialSpecification = materialSpecification;
            this.MaterialUnit = materialUnit;
            this.OrderId = orderId;
            this.OrderMicrobiologyItemId = orderMicrobiologyItemId;
            this.RequestExternalIdent = requestExternalIdent;
            this.RequestId = requestId;
            this.RequestIdent = requestIdent;
            this.RequestUniversalIdent = requestUniversalIdent;
            this.RequestName = requestName;
            this.RequestPrice = requestPrice;
            this.SubsequentRequest = subsequentRequest;
            this.Taking = taking;
            this.LaboratoryOrderId = laboratoryOrderId;
            this.ShouldBeIgeled = shouldBeIgeled;
            // The list reference is stored as given, not copied, so later edits by the caller to
            // that list show up in NativeMaterials. The same holds for MessageInfos.
            this.NativeMaterials = nativeMaterials;
            this.CancelledAt = cancelledAt;
            this.CancelledBy = cancelledBy;
            this.ImportedAt = importedAt;
            this.SortOrder = sortOrder;
            this.RequestPrintName = requestPrintName;
            this.IsPvsBilling = isPvsBilling;
            this.CancellationStoppedAt = cancellationStoppedAt;
            this.GroupName = groupName;
            this.MessageInfos = messageInfos;
        }
        #nullable disable
        /// <summary>
        /// Wrapped in Nullable, so BillingInformation must be a value type (a struct or an enum);
        /// null here means no billing value was set.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="BillingInformation")]
        public Nullable<BillingInformation> BillingInformation
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="FormId")]
        public Nullable<int> FormId
        {
            get;
            set;
        }

        /// <summary>
        /// Plain int, so a payload without Id leaves it at 0, which cannot be told apart from an
        /// explicit 0.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Id")]
        public int Id
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="MaterialCollectionQuantity")]
        public Nullable<double> MaterialCollectionQuantity
        {
            get;
            set;
        }

        /// <summary>
        /// Held as text rather than DateTime, unlike Taking or CancelledAt, so no date parsing or
        /// format check happens on this value.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="MaterialCollectionTime")]
        public string MaterialCollectionTime
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="MaterialLabel")]
        public string MaterialLabel
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="MaterialSpecification")]
        public string MaterialSpecification
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="MaterialUnit")]
        public string MaterialUnit
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="OrderId")]
        public Nullable<int> OrderId
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="OrderMicrobiologyItemId")]
        public Nullable<int> OrderMicrobiologyItemId
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="RequestExternalIdent")]
        public string RequestExternalIdent
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="RequestId")]
        public Nullable<int> RequestId
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="RequestIdent")]
        public string RequestIdent
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="RequestUniversalIdent")]
        public string RequestUniversalIdent
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="RequestName")]
        public string RequestName
        {
            get;
            set;
        }

        /// <summary>
        /// A double with no currency attached; null means no price value, which is distinct from
        /// 0.0.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="RequestPrice")]
        public Nullable<double> RequestPrice
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="SubsequentRequest")]
        public Nullable<DateTime> SubsequentRequest
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Taking")]
        public Nullable<DateTime> Taking
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="LaboratoryOrderId")]
        public Nullable<int> LaboratoryOrderId
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="ShouldBeIgeled")]
        public bool ShouldBeIgeled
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
        /// CancelledAt, CancelledBy and CancellationStoppedAt are set independently, and this class
        /// enforces no link between them, so one may be filled while the others are null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="CancelledAt")]
        public Nullable<DateTime> CancelledAt
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="CancelledBy")]
        public Nullable<int> CancelledBy
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="ImportedAt")]
        public Nullable<DateTime> ImportedAt
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="SortOrder")]
        public int SortOrder
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="RequestPrintName")]
        public string RequestPrintName
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="IsPvsBilling")]
        public bool IsPvsBilling
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="CancellationStoppedAt")]
        public Nullable<DateTime> CancellationStoppedAt
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="GroupName")]
        public string GroupName
        {
            get;
            set;
        }

        /// <summary>
        /// Each OrderRequestMessageInfo also carries its own OrderRequestId, and nothing in this
        /// class checks that it matches Id.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="MessageInfos")]
        public IList<OrderRequestMessageInfo> MessageInfos
        {
            get;
            set;
        }
        #nullable restore
    }
}
