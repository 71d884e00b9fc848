/*
 * Shows a laboratory's contact people and dials a person's phone number when they are selected.
 * The constructor wraps the laboratory in a view model used as binding context, and the selection
 * handler turns the selected person's phone into a tel: URI for the platform launcher.
 */
using elneLia.Components;
using elneLia.Resources;
using elneLia.Utils;
using fenlaNex.Web.Api.V3.Models;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Laboratories
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LaboratoryContactPage : AppTabbedContentPage
    {
        private readonly LaboratoryContactPageViewModel _vm;

        public LaboratoryContactPage(LaboratoryGetResponse laboratory) : base(null)
        {
            Title = AppResources.Laboratory_Contacts;
            BindingContext = _vm = new LaboratoryContactPageViewModel(laboratory);
            InitializeComponent();
            // _emptyListDecorator only exists after InitializeComponent, so this assignment must
            // follow it.
            _emptyListDecorator.EmptyImageSource = ResourceUtils.GetSvgImageResourceUri("no-contacts-indicator-undraw-people.svg");
        }

        private void lv_contactPeople_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            LaboratoryGetContactPersonInfo contactPerson = e.SelectedItem as LaboratoryGetContactPersonInfo;
            // Cleared selections and items of any other type become null and are ignored.
            if (contactPerson == null) return;

            string contactPersonNumber = contactPerson.Contact.Phone;
            // A null or empty number opens nothing; a number "123" opens "tel:123".
            if (!String.IsNullOrEmpty(contactPersonNumber))
            {
                Launcher.OpenAsync(new Uri("tel:" + contactPersonNumber));
            }
        }
    }
}
