namespace fenlaNex.Web.Api.V3.Models
{
    using System;
    using Newtonsoft.Json;

    public partial class OrderPregnancy
    {
        /// <summary>
        /// Initializes a new instance of the OrderPregnancy class.
        /// </summary>
        public OrderPregnancy()
        {
            // Every field is nullable, so null means not stated rather than false or zero.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the OrderPregnancy class.
        /// </summary>
        public OrderPregnancy(bool? isPregnant = default(bool?), int? week = default(int?), int? day = default(int?), System.DateTime? firstDayOfLastCycle = default(System.DateTime?))
        {
            IsPregnant = isPregnant;
            // Week and Day are stored separately with no range check, so a day value above 6 is
            // not rejected here.
            Week = week;
            Day = day;
            // FirstDayOfLastCycle is independent of Week and Day; nothing keeps the two
            // consistent.
            FirstDayOfLastCycle = firstDayOfLastCycle;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like
        /// setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "IsPregnant")]
        public bool? IsPregnant { get; set; }

        [JsonProperty(PropertyName = "Week")]
        public int? Week { get; set; }

        [JsonProperty(PropertyName = "Day")]
        public int? Day { get; set; }

        [JsonProperty(PropertyName = "FirstDayOfLastCycle")]
        public System.DateTime? FirstDayOfLastCycle { get; set; }

    }
}
