namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;

    /// <summary> The authentication data to login. </summary>
    public class LoginRequest
    {
        /// <summary> Initializes a new instance of the <see cref="LoginRequest"/> class. </summary>
        public LoginRequest()
        {
        }

        /// <summary> Initializes a new instance of the <see cref="LoginRequest"/> class. </summary>
        /// <param name="username">  </param>
        /// <param name="password">  </param>
        /// <param name="deviceKey">  </param>
        /// <param name="operatingSystem">  </param>
        /// <param name="operatingSystemVersion">  </param>
        /// <param name="deviceModel">  </param>
        /// <param name="deviceName">  </param>
        /// <param name="additionalInformation"> optional additional information to transfer to api for logging purposes. </param>
        /// <param name="layoutEngine">  </param>
        /// <param name="pushConnectionId"> Used for targeted push messages. </param>
        /// <param name="documentFormat">  </param>
        /// <param name="userAgent">  </param>
        /// <param name="labelFormat">  </param>
        /// <param name="labelDpi">  </param>
        /// <param name="requestUserData">  </param>
        /// <param name="pushIdentifier">  </param>
        public LoginRequest(string username = default(string), string password = default(string), string deviceKey = default(string), MobileDeviceOperatingSystem operatingSystem = MobileDeviceOperatingSystem.Unknown, string operatingSystemVersion = default(string), string deviceModel = default(string), string deviceName = default(string), string additionalInformation = default(string), LayoutEngine layoutEngine = fenlaNex.Web.Api.V3.Models.LayoutEngine.None, string pushConnectionId = default(string), DocumentFormat documentFormat = fenlaNex.Web.Api.V3.Models.DocumentFormat.NoDocuments, string userAgent = default(string), DocumentFormat labelFormat = fenlaNex.Web.Api.V3.Models.DocumentFormat.NoDocuments, int labelDpi = default(int), bool requestUserData = default(bool), string pushIdentifier = default(string))
        {
            // Values are stored as given, Password included; nothing here hashes, trims or checks
            // them.
            Username = username;
            Password = password;
            DeviceKey = deviceKey;
            // OperatingSystem defaults to MobileDeviceOperatingSystem.Unknown when not supplied.
            OperatingSystem = operatingSystem;
            OperatingSystemVersion = operatingSystemVersion;
            DeviceModel = deviceModel;
            DeviceName = deviceName;
            AdditionalInformation = additionalInformation;
            // LayoutEngine defaults to None when not supplied.
            LayoutEngine = layoutEngine;
            PushConnectionId = pushConnectionId;
            // DocumentFormat and LabelFormat both default to NoDocuments, so a caller wanting
            // documents or labels must set them explicitly.
            DocumentFormat = documentFormat;
            UserAgent = userAgent;
            LabelFormat = labelFormat;
            // LabelDpi defaults to 0 when omitted; no range is enforced here.
            LabelDpi = labelDpi;
            // RequestUserData defaults to false, so the flag is sent as false unless the caller
            // sets it.
            RequestUserData = requestUserData;
            PushIdentifier = pushIdentifier;
        }

        /// <summary> Gets or sets the <see cref="Username"/>. </summary>
        [JsonProperty(PropertyName = "Username")]
        public string Username { get; set; }

        /// <summary> Gets or sets the <see cref="Password"/>. </summary>
        [JsonProperty(PropertyName = "Password")]
        public string Password { get; set; }

        /// <summary> Gets or sets the <see cref="DeviceKey"/>. </summary>
        [JsonProperty(PropertyName = "DeviceKey")]
        public string DeviceKey { get; set; }

        /// <summary> Gets or sets the <see cref="OperatingSystem"/>. </summary>
        [JsonProperty(PropertyName = "OperatingSystem")]
        public MobileDeviceOperatingSystem OperatingSystem { get; set; }

        /// <summary> Gets or sets the <see cref="OperatingSystemVersion"/>. </summary>
        [JsonProperty(PropertyName = "OperatingSystemVersion")]
        public string OperatingSystemVersion { get; set; }

        /// <summary> Gets or sets the <see cref="DeviceModel"/>. </summary>
        [JsonProperty(PropertyName = "DeviceModel")]
        public string DeviceModel { get; set; }

        /// <summary> Gets or sets the <see cref="DeviceName"/>. </summary>
        [JsonProperty(PropertyName = "DeviceName")]
        public string DeviceName { get; set; }

        /// <summary> Optional additional information to transfer to api for logging purposes. Gets or sets the <see cref="AdditionalInformation"/>. </summary>
        [JsonProperty(PropertyName = "AdditionalInformation")]
        public string AdditionalInformation { get; set; }

        /// <summary> Gets or sets the <see cref="LayoutEngine"/>. </summary>
        [JsonProperty(PropertyName = "LayoutEngine")]
        public LayoutEngine LayoutEngine { get; set; }

        /// <summary> Used for targeted push messages. Gets or sets the <see cref="PushConnectionId"/>. </summary>
        [JsonProperty(PropertyName = "PushConnectionId")]
        public string PushConnectionId { get; set; }

        /// <summary> Gets or sets the <see cref="DocumentFormat"/>. </summary>
        [JsonProperty(PropertyName = "DocumentFormat")]
        public DocumentFormat DocumentFormat { get; set; }

        /// <summary> Gets or sets the <see cref="UserAgent"/>. </summary>
        [JsonProperty(PropertyName = "UserAgent")]
        public string UserAgent { get; set; }

        /// <summary> Gets or sets the <see cref="LabelFormat"/>. </summary>
        [JsonProperty(PropertyName = "LabelFormat")]
        public DocumentFormat LabelFormat { get; set; }

        /// <summary> Gets or sets the <see cref="LabelDpi"/>. </summary>
        [JsonProperty(PropertyName = "LabelDpi")]
        public int LabelDpi { get; set; }

        /// <summary> Gets or sets the <see cref="RequestUserData"/>. </summary>
        [JsonProperty(PropertyName = "RequestUserData")]
        public bool RequestUserData { get; set; }

        /// <summary> Gets or sets the <see cref="PushIdentifier"/>. </summary>
        [JsonProperty(PropertyName = "PushIdentifier")]
        public string PushIdentifier { get; set; }
    }
}
