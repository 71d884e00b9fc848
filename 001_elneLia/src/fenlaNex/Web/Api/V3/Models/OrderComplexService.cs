using fenlaNex.Web.Api.V3.Models;
using Newtonsoft.Json;
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// KomplexLeistung
    /// </summary>
    public class OrderComplexService
    {
        /// <summary>
        /// Initializes a new instance of the OrderComplexService class.
        /// </summary>
        public OrderComplexService() { }

        /// <summary>
        /// Initializes a new instance of the OrderComplexService class.
        /// </summary>
        public OrderComplexService(int id = default(int), string name = default(string), int? hzvContractId = default(int?))
        {
            // All the parameters are optional. Calling with no arguments gives Id 0, a null Name
            // and a null HzvContractId. A null HzvContractId means no HZV contract, and this class
            // has no Validate method.
            Id = id;
            Name = name;
            HzvContractId = hzvContractId;
        }

        /// <summary>
        /// Id der Komplexleistung in tb_profile
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// Name der KomplexLeistung in der KundenSprache
        /// </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// Id des HzvVertrages bei Nutzung der Hzv-Funktionalität
        /// </summary>
        [JsonProperty(PropertyName = "HzvContractId")]
        public int? HzvContractId { get; set; }

    }
}
