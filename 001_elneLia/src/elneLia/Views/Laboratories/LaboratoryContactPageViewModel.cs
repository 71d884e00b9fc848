/*
 * Wraps a laboratory response for binding and works out once, when constructed, whether it lists
 * any contact persons; both values are read-only afterwards.
 */
using elneLia.Components;
using elneLia.Resources;
using elneLia.Services;
using elneLia.Utils;
using elneLia.ViewModels;
using elneLia.ViewModels.UIItems;

using Xamarin.Forms;
using Xamarin.Essentials;

using fenlaNex.Web.Api.V3.Models;
using Microsoft.Rest;

namespace elneLia.Views.Laboratories
{
    public class LaboratoryContactPageViewModel : ObservableObject
    {
        public LaboratoryContactPageViewModel(LaboratoryGetResponse laboratory)
        {
            Laboratory = laboratory;
            // A null list and an empty list both count as empty, and the flag is never recomputed.
            IsContactsListEmpty = (Laboratory.ContactPersons == null) || (Laboratory.ContactPersons.Count == 0);
        }

        public LaboratoryGetResponse Laboratory { get; }
        public bool IsContactsListEmpty { get; }
    }
}
