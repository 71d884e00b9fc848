/*
 * Edits a cumulative results filter in a popup whose view model is built from the given settings,
 * and publishes the built filter through MessagingCenter when the page disappears if
 * BuildCurrentFilter returns true.
 */
using System;
using System.Threading.Tasks;
using elneLia.Components;
using elneLia.Models;
using elneLia.Utils;
using elneLia.ViewModels;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Services;
using Rg.Plugins.Popup.Pages;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Results.Cumulative.Components
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CumulativeFilterPopupPage : AppPopupPage
    {
        private readonly CumulativeFilterPageViewModel _vm;
        /// <summary>
        /// Subscribers must use this exact name and this page type as the sender to receive the
        /// filter.
        /// </summary>
        internal const string FilterChangedMessageName = "CumulativeFilterChanged";

        public CumulativeFilterPopupPage(CumulativeFilterPageSettings settings)
        {
            _vm = new CumulativeFilterPageViewModel(settings);

            // Lets the view model close the popup by removing this page from the popup stack.
            _vm.Closed = async () =>
            {
                await Close();
            };

            BindingContext = _vm;

            InitializeComponent();
        }

        public override object GetViewModelObject()
        {
            return _vm;
        }

        private async Task Close()
        {
            await PopupNavigation.Instance.RemovePageAsync(this);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Paired with the detach in OnDisappearing.
            _vm.AttachToFormServices();
        }

        protected override void OnDisappearing()
        {
            _vm.DetachFromFormServices();

            // No message is sent when BuildCurrentFilter returns false.
            if (_vm.BuildCurrentFilter())
            {
                MessagingCenter.Send(this, FilterChangedMessageName, _vm.Filter);
            }

            base.OnDisappearing();
        }
    }
}
