/*
 * Holds plain, non-notifying name, mail and text strings; it is constructed with a laboratory
 * response.
 */
using fenlaNex.Web.Api.V3.Models;

namespace elneLia.ViewModels.Laboratory
{
    public class LaboratoryMessageViewModel
    {
        public string Name { get; set; }
        public string Mail { get; set; }
        public string Text { get; set; }

        public LaboratoryMessageViewModel(LaboratoryGetResponse laboratory)
        {

        }
    }
}
