/*
 * Holds the values carried by a push notification that decide which page the app opens.
 */
using fenlaNex.Web.Api.V3.Models;

namespace elneLia.Services.Push
{
    public class PushData
    {
        public int? ResultId { get; set; }
        public int? NewsId { get; set; }
        public int? Badges { get; set; }
        public ResultCategoryFilter ResultType { get; set; }
    }
}
