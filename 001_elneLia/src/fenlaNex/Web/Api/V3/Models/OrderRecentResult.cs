namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// A recent result report for one lab number, holding the result rows it contains.
    /// </summary>
    public class OrderRecentResult
    {
        /// <summary>
        /// Initializes a new instance of the OrderRecentResult class.
        /// </summary>
        public OrderRecentResult()
        {
        }

        /// <summary>
        /// Initializes a new instance of the OrderRecentResult class.
        /// </summary>
        public OrderRecentResult(string labNo = default(string), System.DateTime reportDate = default(System.DateTime), IList<OrderRecentResultData> resultData = default(IList<OrderRecentResultData>))
        {
            // ReportDate is not nullable, so leaving it out gives DateTime.MinValue instead of
            // null. Per the property comment, the time part is midnight.
            LabNo = labNo;
            ReportDate = reportDate;
            // ResultData is stored as given and may be null or empty.
            ResultData = resultData;
        }

        /// <summary>
        /// Gets or sets lab number of order.
        /// </summary>
        [JsonProperty(PropertyName = "LabNo")]
        public string LabNo { get; set; }

        /// <summary>
        /// Gets or sets date of the report that the result is contained
        /// in. Date is always a date, so the time
        /// part is set to midnight.
        /// </summary>
        [JsonProperty(PropertyName = "ReportDate")]
        public System.DateTime ReportDate { get; set; }

        /// <summary>
        /// Gets or sets collection of representative laboratory results
        /// on the requested analyte.
        /// </summary>
        [JsonProperty(PropertyName = "ResultData")]
        public IList<OrderRecentResultData> ResultData { get; set; }
    }
}
