/*
 * Pairs a download URL string with a DocumentType for one document listed in
 * OrderStateLaboratoryOrder.Documents.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    public class OrderStateLaboratoryOrderDocuments
    {
        public OrderStateLaboratoryOrderDocuments()
        {
        }

        /// <summary>
        /// documentType defaults to DocumentType.Unknown only through this constructor.
        /// </summary>
        public OrderStateLaboratoryOrderDocuments(string downloadUrl = null, DocumentType documentType = DocumentType.Unknown)
        {
            this.DownloadUrl = downloadUrl;
            this.DocumentType = documentType;
        }
        #nullable disable
        /// <summary>
        /// Kept as a raw string; no URI parsing or validation happens here.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="DownloadUrl")]
        public string DownloadUrl
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="DocumentType")]
        public DocumentType DocumentType
        {
            get;
            set;
        }
        #nullable restore
    }
}
