/*
 * Shows a laboratory's contact persons in a list and opens the phone dialer for a tapped person.
 * The page's Laboratory property holds the data. OnAppearing rebuilds the list from it each time
 * the page is shown. The selection handler dials the number and then clears the selection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using fenlaNex.Web.Api.V3.Models;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.LaboratoryPages.LaboratoryPartialPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Contact : ContentPage
    {
        public LaboratoryGetResponse Laboratory
        {
            get { return (LaboratoryGetResponse)GetValue(LaboratoryProperty); }
            set
            {
                SetValue(LaboratoryProperty, value);
                OnPropertyChanged("Laboratory");
            }
        }

        public static readonly BindableProperty LaboratoryProperty =
            BindableProperty.Create("Laboratory", typeof(LaboratoryGetResponse), typeof(Contact), null, BindingMode.TwoWay);

        public Contact()
        {
            InitializeComponent();
            // Binding to the page itself lets the XAML reach Laboratory directly.
            Content.BindingContext = this;
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Laboratory must be set before the page appears; a null ContactPersons yields an
            // empty list.
            lv_contactPersons.ItemsSource = new ObservableCollection<LaboratoryGetContactPersonInfo>(Laboratory.ContactPersons ?? new List<LaboratoryGetContactPersonInfo>());
        }

        private void lv_contactPersons_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem != null)
            {
                var number = (e.SelectedItem as LaboratoryGetContactPersonInfo).Contact.Phone;

                if (!string.IsNullOrEmpty(number))
                {
                    // The number is passed as a tel: URI, which the platform hands to its dialer.
                    Launcher.OpenAsync(new Uri($"tel:{number}"));
                }
                //Deselect
                lv_contactPersons.SelectedItem = null;
            }
        }
    }
}
