/*
 * Wraps a laboratory list entry, given at construction, in one plain, non-notifying property.
 */
using fenlaNex.Web.Api.V3.Models;

namespace elneLia.ViewModels.Laboratory
{
    public class LaboratoryViewModel
    {
        public LaboratoryGetListResponseEntry Laboratory { get; set; }
        public LaboratoryViewModel(LaboratoryGetListResponseEntry laboratory)
        {
            Laboratory = laboratory;
        }
    }
}
