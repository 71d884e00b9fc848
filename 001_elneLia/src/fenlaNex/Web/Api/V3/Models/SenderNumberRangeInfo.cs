namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Links a sender to an order number range. Id is nullable, so null means no range is assigned.
    /// </summary>
    public class SenderNumberRangeInfo
    {
        /// <summary>
        /// Initializes a new instance of the SenderNumberRangeInfo class.
        /// </summary>
        public SenderNumberRangeInfo() { }

        /// <summary>
        /// Initializes a new instance of the SenderNumberRangeInfo class.
        /// </summary>
        /// <param name="id">OrderNumberRange.Id</param>
        public SenderNumberRangeInfo(int? id = default(int?), string part = default(string))
        {
            // Part is stored without any format check.
            Id = id;
            Part = part;
        }

        /// <summary>
        /// Gets or sets orderNumberRange.
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int? Id { get; set; }

        /// <summary>
        /// Gets or sets part
        /// </summary>
        [JsonProperty(PropertyName = "Part")]
        public string Part { get; set; }
    }
}
