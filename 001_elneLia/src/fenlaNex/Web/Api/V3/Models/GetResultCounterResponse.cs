/*
 * Holds a set of integer counters that are read from or written to JSON, each under the name in
 * its JsonProperty attribute. Every property has a private setter, so its value is set only
 * through the parameterised constructor or by Json.NET during deserialisation, since Json.NET uses
 * a non-public setter on a property marked with JsonProperty. The parameterless constructor leaves
 * every counter at 0, the same as calling the other constructor with no arguments.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Defines the <see cref="GetResultCounterResponse" />.
    /// </summary>
    public class GetResultCounterResponse
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetResultCounterResponse"/> class.
        /// </summary>
        public GetResultCounterResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetResultCounterResponse"/> class.
        /// </summary>
        public GetResultCounterResponse(int totalCount = default(int), int archiveCount = default(int), int favoriteCount = default(int), int pathologicalCount = default(int), int readCount = default(int), int urgentCount = default(int), int highPathologicalCount = default(int), int nonArchiveCount = default(int), int nonPathologicalCount = default(int), int nonUrgentCount = default(int), int nonFavoriteCount = default(int), int nonReadCount = default(int))
        {
            // Every parameter defaults to 0, so a caller that passes only totalCount, for example
            // 12, gets an object whose other eleven counters read 0.
            TotalCount = totalCount;
            ArchiveCount = archiveCount;
            FavoriteCount = favoriteCount;
            PathologicalCount = pathologicalCount;
            ReadCount = readCount;
            UrgentCount = urgentCount;
            HighPathologicalCount = highPathologicalCount;
            // The Non… counters are separate parameters stored exactly as given; nothing here
            // derives them from TotalCount or checks them against their paired counters, so
            // totalCount 5, archiveCount 3 and nonArchiveCount 4 are all kept unchanged.
            NonArchiveCount = nonArchiveCount;
            NonPathologicalCount = nonPathologicalCount;
            NonUrgentCount = nonUrgentCount;
            NonFavoriteCount = nonFavoriteCount;
            // Because the setters are private, a new counter needs its own constructor parameter
            // and assignment here, besides its JsonProperty-marked property, to be settable from
            // code outside this class.
            NonReadCount = nonReadCount;
        }

        /// <summary>
        /// Gets .
        /// </summary>
        [JsonProperty(PropertyName = "TotalCount")]
        public int TotalCount { get; private set; }

        /// <summary>
        /// Gets .
        /// </summary>
        [JsonProperty(PropertyName = "ArchiveCount")]
        public int ArchiveCount { get; private set; }

        /// <summary>
        /// Gets .
        /// </summary>
        [JsonProperty(PropertyName = "FavoriteCount")]
        public int FavoriteCount { get; private set; }

        /// <summary>
        /// Gets .
        /// </summary>
        [JsonProperty(PropertyName = "PathologicalCount")]
        public int PathologicalCount { get; private set; }

        /// <summary>
        /// Gets .
        /// </summary>
        [JsonProperty(PropertyName = "ReadCount")]
        public int ReadCount { get; private set; }

        /// <summary>
        /// Gets .
        /// </summary>
        [JsonProperty(PropertyName = "UrgentCount")]
        public int UrgentCount { get; private set; }

        /// <summary>
        /// Gets .
        /// </summary>
        [JsonProperty(PropertyName = "HighPathologicalCount")]
        public int HighPathologicalCount { get; private set; }

        /// <summary>
        /// Gets .
        /// </summary>
        [JsonProperty(PropertyName = "NonArchiveCount")]
        public int NonArchiveCount { get; private set; }

        /// <summary>
        /// Gets .
        /// </summary>
        [JsonProperty(PropertyName = "NonPathologicalCount")]
        public int NonPathologicalCount { get; private set; }

        /// <summary>
        /// Gets .
        /// </summary>
        [JsonProperty(PropertyName = "NonUrgentCount")]
        public int NonUrgentCount { get; private set; }

        /// <summary>
        /// Gets .
        /// </summary>
        [JsonProperty(PropertyName = "NonFavoriteCount")]
        public int NonFavoriteCount { get; private set; }

        /// <summary>
        /// Gets .
        /// </summary>
        [JsonProperty(PropertyName = "NonReadCount")]
        public int NonReadCount { get; private set; }
    }
}
