namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary> Contains the computed or summaried information about a container. </summary>
    public class MaterialSummaryContainer
    {
        /// <summary> Initializes a new instance of the <see cref="MaterialSummaryContainer"/> class. </summary>
        public MaterialSummaryContainer()
        {
        }

        /// <summary> Initializes a new instance of the <see cref="MaterialSummaryContainer"/> class. </summary>
        /// <param name="id">  </param>
        /// <param name="volume">  </param>
        /// <param name="name">  </param>
        /// <param name="picturePath">  </param>
        public MaterialSummaryContainer(int id = default(int), double volume = default(double), string name = default(string), string picturePath = default(string))
        {
            // Volume is a double defaulting to 0 and Id defaults to 0, so an omitted value looks
            // like zero; no unit or range is enforced.
            Id = id;
            Volume = volume;
            Name = name;
            // PicturePath is stored as given; nothing checks that it exists.
            PicturePath = picturePath;
        }

        /// <summary> Gets or sets the <see cref="Id"/>. </summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        /// <summary> Gets or sets the <see cref="Volume"/>. </summary>
        [JsonProperty(PropertyName = "Volume")]
        public double Volume { get; set; }

        /// <summary> Gets or sets the <see cref="Name"/>. </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        /// <summary> Gets or sets the <see cref="PicturePath"/>. </summary>
        [JsonProperty(PropertyName = "PicturePath")]
        public string PicturePath { get; set; }
    }
}
