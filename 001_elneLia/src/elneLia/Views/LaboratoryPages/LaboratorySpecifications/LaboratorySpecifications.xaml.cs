/*
 * Shows a laboratory's specifications as a list that the view model fills, reloading it each time
 * the page appears and each time the search text changes. A toolbar item swaps the header label
 * for the search bar and back. Tapping an entry opens a request page for that entry's id.
 */
using System;
using System.Threading.Tasks;
using elneLia.CustomRenderer;
using elneLia.Helpers;
using elneLia.Models;
using elneLia.ViewModels.Laboratory;
using fenlaNex.Web.Api.V3.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.LaboratoryPages.LaboratorySpecifications
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LaboratorySpecifications : ContentPage
    {
        private readonly LaboratoryGetListResponseEntry _laboratory;
        private readonly LaboratorySpecificationsViewModel _vm;

        public LaboratorySpecifications(LaboratoryGetListResponseEntry laboratory)
        {
            InitializeComponent();

            _laboratory = laboratory;
            BindingContext = _vm = new LaboratorySpecificationsViewModel(laboratory);
        }
        
        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Reloads on each appearance with the current search text, so returning from the
            // request page refreshes the list and keeps any filter.
            await ApplySearch(sb_Specifications.Text);
        }
        
        private void SearchItem_OnClicked(object sender, EventArgs e)
        {
            if (sb_Specifications.IsVisible == false)
            {
                OpenSearch();
            }
            else
            {
                CloseSearch();
            }
        }
        
        private void OpenSearch(bool focus = true)
        {
            sb_Specifications.FadeTo(1);
            sb_Specifications.IsVisible = true;
            lb_Header.FadeTo(0);
            lb_Header.IsVisible = false;
            if (focus)
            {
                sb_Specifications.Focus();
            }
        }

        private void CloseSearch()
        {
            sb_Specifications.FadeTo(0);
            sb_Specifications.IsVisible = false;
            lb_Header.FadeTo(1);
            lb_Header.IsVisible = true;
            // Clearing the text raises TextChanged, which reloads the list without a filter.
            sb_Specifications.Text = null;
            sb_Specifications.Unfocus();
        }

        private async void sb_Specifications_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            await ApplySearch(e.NewTextValue);
        }
        
        private async Task ApplySearch(string newTextValue)
        {
            try
            {
                await _vm.LoadLaboratorySpecifications(_laboratory.Id, newTextValue);
            }
            catch (Exception e)
            {
                // Only the inner exception's message is shown, so an exception with no inner
                // exception passes null.
                await PopupUtils.ShowError(e.InnerException?.Message);
            }
        }
        
        private async void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
        {
            var item = args.SelectedItem as LaboratorySpecification;
            if (item == null)
                return;

            // Clearing the selection lets the same entry be tapped again. It also raises
            // ItemSelected with a null item, which the check above ignores.
            lv_LaboratorySpecifications.SelectedItem = null;

            await Navigation.PushAsync(new Laboratories.RequestPage(item.Id));
        }
    }
}
