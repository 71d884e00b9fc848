/*
 * Groups the material entries of an order under a generation group and a title. The constructor
 * copies its four optional arguments, and Newtonsoft.Json maps each property to the name in its
 * JsonProperty attribute. OrderMaterialSummaryResponse holds a list of these groups.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using System.Collections;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// The class has no Validate method, so none of its values are checked.
    /// </summary>
    public class OrderMaterialSummaryGroup
    {
        /// <summary>
        /// Initializes a new instance of the OrderMaterialSummaryGroup class.
        /// </summary>
        public OrderMaterialSummaryGroup()
        {
        }

        /// <summary>
        /// Initializes a new instance of the OrderMaterialSummaryGroup class.
        /// </summary>
        public OrderMaterialSummaryGroup(OrderGenerationGroup orderGenerationGroup = null, bool allowAdditionalMaterials = default(bool), IList<ISpecialistMaterialSummaryEntry> materialsEntries = null, string title = null)
        {
            OrderGenerationGroup = orderGenerationGroup;
            // allowAdditionalMaterials defaults to false when omitted.
            AllowAdditionalMaterials = allowAdditionalMaterials;
            // The caller's list reference is stored as given, not copied; null stays null.
            MaterialsEntries = materialsEntries;
            Title = title;
        }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "OrderGenerationGroup")]
        public OrderGenerationGroup OrderGenerationGroup { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "AllowAdditionalMaterials")]
        public bool AllowAdditionalMaterials { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "MaterialsEntries")]
        public IList<ISpecialistMaterialSummaryEntry> MaterialsEntries { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "Title")]
        public string Title { get; set; }
    }
}
