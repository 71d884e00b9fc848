/*
 * Lists laboratories through a LaboratorysViewModel that is the page's binding context, and
 * reloads them each time the page appears. When a row is tapped, the page fetches that laboratory
 * by its id and then navigates. The click type given to the constructor sets the target: the
 * detail page receives the fetched response, while the specifications page receives the tapped
 * list entry. Row-appearing events go to the view model.
 */
using System;
using elneLia.Enums;
using elneLia.Enums.Laboratory;
using elneLia.Helpers;
using elneLia.Services;
using elneLia.ViewModels;
using elneLia.Views.LaboratoryPages.LaboratorySpecifications;
using fenlaNex.Web.Api.V3.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.LaboratoryPages.LaboratorysOverview
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LaboratorysPage
    {
        private readonly LaboratoryClickType _laboratoryClickType;
        private readonly LaboratorysViewModel _vm;

        public LaboratorysPage(LaboratoryClickType clickType)
        {
            InitializeComponent();
            BindingContext = _vm = new LaboratorysViewModel();
            _laboratoryClickType = clickType;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // This also runs when returning from a pushed page, so the list is reloaded after each
            // navigation back.
            await _vm.LoadLaboratories();
        }

        private async void OnItemTapped(object sender, ItemTappedEventArgs args)
        {
            if (!(args.Item is LaboratoryGetListResponseEntry laboratory)) return;
            // Clears the highlight so the row is no longer shown as selected when the user
            // returns.
            ItemsListView.SelectedItem = null;
            LaboratoryGetResponse response;
            try
            {
                var laboratoryService = new LaboratoryService();
                response = await laboratoryService.GetLaboratoryAsync(new LaboratoryService.GetArgs(laboratory.Id));
            }
            catch (Exception e)
            {
                // A failed fetch shows the error message and stops before any navigation.
                await PopupUtils.ShowError(e.Message);
                return;
            }

            // A click type other than these two leaves the page where it is.
            switch (_laboratoryClickType)
            {
                case LaboratoryClickType.Detail:
                    await Navigation.PushAsync(new LaboratoryDetail(response));
                    break;
                case LaboratoryClickType.Specifications:
                    await Navigation.PushAsync(new LaboratorySpecifications.LaboratorySpecifications(laboratory));
                    break;
            }
        }

        private async void ItemsListView_OnItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            await _vm.OnItemAppearing(sender, e);
        }
    }
}
