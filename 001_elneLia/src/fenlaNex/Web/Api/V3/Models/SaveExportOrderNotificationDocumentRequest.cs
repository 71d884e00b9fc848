namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;

    public partial class SaveExportOrderNotificationDocumentRequest
    {
        /// <summary>
        /// Initializes a new instance of the SaveExportOrderNotificationDocumentRequest class.
        /// </summary>
        public SaveExportOrderNotificationDocumentRequest()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SaveExportOrderNotificationDocumentRequest class.
        /// </summary>
        public SaveExportOrderNotificationDocumentRequest(byte[] file, string title, string extension, System.DateTime timeStamp, string path = default(string))
        {
            File = file;
            Title = title;
            Extension = extension;
            TimeStamp = timeStamp;
            Path = path;
            // Runs after every property is assigned, so a CustomInit body sees the caller's values
            // and can override them.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();


        [Newtonsoft.Json.JsonProperty(PropertyName = "File")]
        public byte[] File { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "Title")]
        public string Title { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "Extension")]
        public string Extension { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so an unset value is sent as DateTime.MinValue instead of being
        /// left out.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "TimeStamp")]
        public System.DateTime TimeStamp { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "Path")]
        public string Path { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Checks run in declared order and throw at the first null, so the exception names
            // only one missing field. Empty arrays and empty strings pass.
            if (File == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "File");
            }
            if (Title == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Title");
            }
            if (Extension == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Extension");
            }
        }
    }
}
