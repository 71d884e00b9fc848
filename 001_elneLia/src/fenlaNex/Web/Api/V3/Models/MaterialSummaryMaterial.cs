namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary> Contains the computed or summaried information about a request. </summary>
    public class MaterialSummaryMaterial
    {
        /// <summary> Initializes a new instance of the <see cref="MaterialSummaryMaterial"/> class. </summary>
        public MaterialSummaryMaterial()
        {
        }

        /// <summary> Initializes a new instance of the <see cref="MaterialSummaryMaterial"/> class. </summary>
        /// <param name="id">  </param>
        /// <param name="ident">  </param>
        /// <param name="name">  </param>
        public MaterialSummaryMaterial(int id = default(int), string ident = default(string), string name = default(string))
        {
            // Id defaults to 0 when omitted; Ident and Name may be null and are not checked.
            Id = id;
            Ident = ident;
            Name = name;
        }

        /// <summary> Gets or sets the <see cref="Id"/>. </summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        /// <summary> Gets or sets the <see cref="Ident"/>. </summary>
        [JsonProperty(PropertyName = "Ident")]
        public string Ident { get; set; }

        /// <summary> Gets or sets the <see cref="Name"/>. </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }
    }
}
