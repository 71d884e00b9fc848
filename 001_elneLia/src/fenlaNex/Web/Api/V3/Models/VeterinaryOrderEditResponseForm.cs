/*
 * Holds the form part of a veterinary order edit response: an identifier and name, display
 * settings such as spacing, background and hint colours, column count and freetext options, plus a
 * list of blocks and a list of species identifiers. Every property maps to a JSON key of the same
 * name. Unlike the customer and order models, it defines no Validate method, so nothing in this
 * class checks its blocks or strings.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using System.Collections;
    using System.Collections.Generic;
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// Form
    /// </summary>
    public class VeterinaryOrderEditResponseForm
    {
        /// <summary>
        /// Initializes a new instance of the
        /// VeterinaryOrderEditResponseForm class.
        /// </summary>
        public VeterinaryOrderEditResponseForm() { }

        /// <summary>
        /// Initializes a new instance of the
        /// VeterinaryOrderEditResponseForm class.
        /// </summary>
        public VeterinaryOrderEditResponseForm(IList<VeterinaryOrderEditResponseBlock> blocks = default(IList<VeterinaryOrderEditResponseBlock>), int id = default(int), string name = default(string), Spacing spacing = Spacing.Standard, bool allowFreetext = default(bool), string backgroundHex = default(string), ElvSearchPosition positionOfElvSearch = ElvSearchPosition.Hidden, string requestHintColor = default(string), RequestDisplayOptions requestDisplay = RequestDisplayOptions.None, string freetextNotice = default(string), int columnCount = default(int), IList<int> speciesIds = default(IList<int>))
        {
            // All arguments are stored as given. The list parameters are assigned by reference, so
            // later changes to the caller's list show through Blocks or SpeciesIds.
            Blocks = blocks;
            Id = id;
            Name = name;
            // This constructor defaults Spacing, PositionOfElvSearch and RequestDisplay to
            // Standard, Hidden and None. A JSON payload that omits them instead leaves each enum
            // at its zero value after the parameterless constructor runs.
            Spacing = spacing;
            AllowFreetext = allowFreetext;
            BackgroundHex = backgroundHex;
            PositionOfElvSearch = positionOfElvSearch;
            RequestHintColor = requestHintColor;
            RequestDisplay = requestDisplay;
            FreetextNotice = freetextNotice;
            // ColumnCount and Id are plain ints, so an absent key yields 0 rather than null, and
            // no range is enforced here.
            ColumnCount = columnCount;
            SpeciesIds = speciesIds;
        }

        [JsonProperty(PropertyName = "Blocks")]
        public IList<VeterinaryOrderEditResponseBlock> Blocks { get; set; }

        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "Spacing")]
        public Spacing Spacing { get; set; }

        [JsonProperty(PropertyName = "AllowFreetext")]
        public bool AllowFreetext { get; set; }

        [JsonProperty(PropertyName = "BackgroundHex")]
        public string BackgroundHex { get; set; }

        [JsonProperty(PropertyName = "PositionOfElvSearch")]
        public ElvSearchPosition PositionOfElvSearch { get; set; }

        [JsonProperty(PropertyName = "RequestHintColor")]
        public string RequestHintColor { get; set; }

        [JsonProperty(PropertyName = "RequestDisplay")]
        public RequestDisplayOptions RequestDisplay { get; set; }

        [JsonProperty(PropertyName = "FreetextNotice")]
        public string FreetextNotice { get; set; }

        [JsonProperty(PropertyName = "ColumnCount")]
        public int ColumnCount { get; set; }

        /// <summary>
        /// SpeciesIds stays null, not empty, when the key is absent, so readers must handle both
        /// null and an empty list.
        /// </summary>
        [JsonProperty(PropertyName = "SpeciesIds")]
        public IList<int> SpeciesIds { get; set; }
    }
}
