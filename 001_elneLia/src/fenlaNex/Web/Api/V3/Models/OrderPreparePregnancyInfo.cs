namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Pregnancy details. Every field is nullable, so "not stated" can be told apart from false or
    /// zero.
    /// </summary>
    public class OrderPreparePregnancyInfo
    {
        /// <summary>
        /// Initializes a new instance of the OrderPreparePregnancyInfo
        /// class.
        /// </summary>
        public OrderPreparePregnancyInfo()
        {
        }

        /// <summary>
        /// Initializes a new instance of the OrderPreparePregnancyInfo
        /// class.
        /// </summary>
        public OrderPreparePregnancyInfo(int? durationWeeks = default(int?), int? durationDays = default(int?), bool? isPregnant = default(bool?))
        {
            // DurationDays counts days beyond DurationWeeks, so 5 weeks and 3 days is weeks 5 and
            // days 3, not days 38. Nothing here keeps days within 0 to 6.
            DurationWeeks = durationWeeks;
            DurationDays = durationDays;
            // IsPregnant stays null when it is not stated, and both durations are stored whatever
            // value IsPregnant has.
            IsPregnant = isPregnant;
        }

        /// <summary>
        /// Gets or sets duration of pregnancy in weeks. Dates and days
        /// missing will be calculated based on current date.
        /// </summary>
        [JsonProperty(PropertyName = "DurationWeeks")]
        public int? DurationWeeks { get; set; }

        /// <summary>
        /// Gets or sets duration of pregnancy in days (beyond weeks).
        /// </summary>
        [JsonProperty(PropertyName = "DurationDays")]
        public int? DurationDays { get; set; }

        /// <summary>
        /// Gets or sets set if patient is pregnant.
        /// </summary>
        [JsonProperty(PropertyName = "IsPregnant")]
        public bool? IsPregnant { get; set; }

    }
}
