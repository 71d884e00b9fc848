namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Defines the <see cref="GetDeviceInfo" />.
    /// </summary>
    public class GetDeviceInfo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetDeviceInfo"/> class.
        /// </summary>
        public GetDeviceInfo()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetDeviceInfo"/> class.
        /// </summary>
        public GetDeviceInfo(int id = default(int), string name = default(string), string deviceKey = default(string), System.DateTime lastUsageDate = default(System.DateTime), bool isOnline = default(bool), string model = default(string), bool pushNormal = default(bool), bool pushUrgent = default(bool), bool pushConfirmable = default(bool), bool pushPathological = default(bool), bool pushHighPathological = default(bool), bool pushNews = default(bool), bool isLocked = default(bool), MobileDeviceOperatingSystem operatingSystem = default(MobileDeviceOperatingSystem), string operatingSystemName = default(string))
        {
            // Unlike the report dates, LastUsageDate is a non-nullable DateTime, so an omitted
            // value becomes DateTime.MinValue, not null.
            Id = id;
            Name = name;
            DeviceKey = deviceKey;
            LastUsageDate = lastUsageDate;
            IsOnline = isOnline;
            Model = model;
            // Each push flag is a plain bool that defaults to false, so a device built without
            // them receives no notifications of any kind.
            PushNormal = pushNormal;
            PushUrgent = pushUrgent;
            PushConfirmable = pushConfirmable;
            PushPathological = pushPathological;
            PushHighPathological = pushHighPathological;
            PushNews = pushNews;
            IsLocked = isLocked;
            // OperatingSystem and OperatingSystemName have private setters; this constructor and
            // Json.NET, through the JsonProperty attribute, are the only ways to fill them.
            OperatingSystem = operatingSystem;
            OperatingSystemName = operatingSystemName;
        }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "DeviceKey")]
        public string DeviceKey { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "LastUsageDate")]
        public System.DateTime LastUsageDate { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "IsOnline")]
        public bool IsOnline { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "Model")]
        public string Model { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "PushNormal")]
        public bool PushNormal { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "PushUrgent")]
        public bool PushUrgent { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "PushConfirmable")]
        public bool PushConfirmable { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "PushPathological")]
        public bool PushPathological { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "PushHighPathological")]
        public bool PushHighPathological { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "PushNews")]
        public bool PushNews { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "IsLocked")]
        public bool IsLocked { get; set; }

        /// <summary>
        /// Gets .
        /// </summary>
        [JsonProperty(PropertyName = "OperatingSystem")]
        public MobileDeviceOperatingSystem OperatingSystem { get; private set; }

        /// <summary>
        /// Gets .
        /// </summary>
        [JsonProperty(PropertyName = "OperatingSystemName")]
        public string OperatingSystemName { get; private set; }

    }
}
