namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class AppUpdateInfoResponse
    {
        /// <summary>
        /// Initializes a new instance of the AppUpdateInfoResponse class.
        /// </summary>
        public AppUpdateInfoResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the AppUpdateInfoResponse class.
        /// </summary>
        /// <param name="updateType">Default value: None .</param>
        public AppUpdateInfoResponse(string currentVersion = default(string), string minimumVersion = default(string), AppUpdateType updateType = AppUpdateType.None)
        {
            // The version strings are kept as text. Comparing them is left to the caller, and
            // either may be null.
            CurrentVersion = currentVersion;
            MinimumVersion = minimumVersion;
            // UpdateType defaults to None, so a response missing the field reads as "no update".
            UpdateType = updateType;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "CurrentVersion")]
        public string CurrentVersion { get; set; }

        [JsonProperty(PropertyName = "MinimumVersion")]
        public string MinimumVersion { get; set; }

        /// <summary>
        /// Only None, Optional and Required have text forms in AppUpdateTypeEnumExtension.
        /// </summary>
        [JsonProperty(PropertyName = "UpdateType")]
        public AppUpdateType UpdateType { get; set; }
    }
}
