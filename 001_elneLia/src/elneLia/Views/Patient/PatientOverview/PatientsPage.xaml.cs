/*
 * Shows a patient list where a toolbar item swaps the header label for a search bar, each text
 * change reloads patients filtered by that text, and tapping a patient opens its details page. One
 * view model backs both the XAML bindings and the handlers. Patients reload on every appearance,
 * and load errors show as a popup with the inner exception message.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using elneLia.Helpers;
using elneLia.Models;
using elneLia.Services;
using elneLia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Patient.PatientOverview
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PatientsPage : ContentPage
    {
        private readonly PatientsViewModel _vm;
        
        

        public PatientsPage()
        {
            InitializeComponent();
            
            // The same instance goes into the field and the BindingContext, so the handlers and
            // the bindings share one state.
            BindingContext = _vm = new PatientsViewModel();
        }
        
        protected override async void OnAppearing()
        {
            base.OnAppearing();

            try
            {
                await _vm.LoadPatients();
            }
            catch (Exception e)
            {
                await PopupUtils.ShowError(e.InnerException?.Message);
            }
        }
        
        private void SearchItem_OnClicked(object sender, EventArgs e)
        {
            if (!sb_Patients.IsVisible)
            {
                OpenSearch(true);
            }
            else
            {
                CloseSearch(); 
            }
        }
       


        
        private void OpenSearch(bool focus = true)
        {
            sb_Patients.FadeTo(1);
            sb_Patients.IsVisible = true;
            
            lb_Header.FadeTo(0);
            lb_Header.IsVisible = false;

            if (focus)
            {
                sb_Patients.Focus();
            }
        }

        private void CloseSearch()
        {
            sb_Patients.FadeTo(0);
            sb_Patients.IsVisible = false;
            
            lb_Header.FadeTo(1);
            lb_Header.IsVisible = true;
            
            // Clearing the text raises TextChanged, which runs ApplySearch again with null.
            sb_Patients.Text = null;
            sb_Patients.Unfocus();
        }

        



        private async void sb_Patients_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            await ApplySearch(e.NewTextValue);
        }

        private async Task ApplySearch(string newTextValue)
        {
            try
            {
                await _vm.LoadPatients(newTextValue);
            }
            catch (Exception e)
            {
                await PopupUtils.ShowError(e.InnerException?.Message);
            }
            finally
            {
                // Runs in finally so the list scrolls even after a failed load; the
                // null-conditional chain yields null when there are no groups or the first group
                // is empty.
                lv_Patients.ScrollTo(_vm.PatientsGrouped?.FirstOrDefault()?.FirstOrDefault(), ScrollToPosition.Start, true);
            }
        }

        private async void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
        {
            if (!(args.SelectedItem is Models.Patient item))
                return;

            // Clearing the selection lets the same patient be tapped again, and the ItemSelected
            // event this raises carries null, which the type check above returns on.
            lv_Patients.SelectedItem = null;
            
            await Navigation.PushAsync(new Patients.Details.PatientPage(item.Id));
        }

        private async void ItemsListView_OnItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            await _vm.OnItemAppearing(sender, e);
        }
    }
}
