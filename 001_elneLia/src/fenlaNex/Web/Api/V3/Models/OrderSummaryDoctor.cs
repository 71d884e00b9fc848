/*
 * Identifies the doctor of an OrderSummary by a numeric Id, a Lanr string and a Fullname.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    public class OrderSummaryDoctor
    {
        public OrderSummaryDoctor()
        {
        }

        public OrderSummaryDoctor(int id = 0, string lanr = null, string fullname = null)
        {
            this.Id = id;
            this.Lanr = lanr;
            this.Fullname = fullname;
        }
        #nullable disable
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Id")]
        public int Id
        {
            get;
            set;
        }

        /// <summary>
        /// Held as a string, so its text is kept exactly as given, including leading zeros, and no
        /// length or digit check is made.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Lanr")]
        public string Lanr
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Fullname")]
        public string Fullname
        {
            get;
            set;
        }
        #nullable restore
    }
}
