using fenlaNex.Web.Api.V3.Models;
using Newtonsoft.Json;
using System;
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// News für das DashBoard
    /// </summary>
    public class OrderDashboardNews
    {
        /// <summary>
        /// Initializes a new instance of the OrderDashboardNews class.
        /// </summary>
        public OrderDashboardNews() { }

        /// <summary>
        /// Initializes a new instance of the OrderDashboardNews class.
        /// </summary>
        /// <param name="teaser">Teaserb text</param>
        /// <param name="content">Inhalt der News</param>
        public OrderDashboardNews(int id = default(int), string title = default(string), string teaser = default(string), string content = default(string), System.DateTime created = default(System.DateTime), string authorName = default(string), NewsImportance importance = NewsImportance.Normal)
        {
            // All the parameters are optional, and Importance defaults to Normal.
            Id = id;
            Title = title;
            Teaser = teaser;
            Content = content;
            // Created defaults to DateTime's default value, the start of year 1, when it is not
            // passed. The Kind it arrives with from JSON depends on the serializer settings, not
            // on this class.
            Created = created;
            AuthorName = authorName;
            // The news has no nested entries and this class has no Validate method, so nothing is
            // checked after it is deserialized.
            Importance = importance;
        }

        /// <summary>
        /// ID der News. Kann für Fehlersuchen verwendet werden.
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// News Titel
        /// </summary>
        [JsonProperty(PropertyName = "Title")]
        public string Title { get; set; }

        /// <summary>
        /// Teaserb text
        /// </summary>
        [JsonProperty(PropertyName = "Teaser")]
        public string Teaser { get; set; }

        /// <summary>
        /// Inhalt der News
        /// </summary>
        [JsonProperty(PropertyName = "Content")]
        public string Content { get; set; }

        /// <summary>
        /// Erstellungsdatum und -Zeit
        /// </summary>
        [JsonProperty(PropertyName = "Created")]
        public System.DateTime Created { get; set; }

        /// <summary>
        /// Name des Autors
        /// </summary>
        [JsonProperty(PropertyName = "AuthorName")]
        public string AuthorName { get; set; }

        /// <summary>
        /// Important des News-Eintrages
        /// </summary>
        [JsonProperty(PropertyName = "Importance")]
        public NewsImportance Importance { get; set; }
    }
}
