/*
 * Fills the FAQ page each time it appears: the view model loads the list, then the page adds one
 * FAQGroup per entry. The view model is also the binding context.
 */
using System;
using System.Threading.Tasks;
using fenlaNex.Web.Api.V3.Models;
using elneLia.ViewModels;
using elneLia.Views.FAQ.Partial;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.FAQ
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FAQPage
    {
        private readonly FAQViewModel _vm;

        public FAQPage()
        {
            InitializeComponent();
            // Keeping the instance in _vm lets the page call LoadFaqs and read FAQList directly.
            BindingContext = _vm = new FAQViewModel();
        }

        /// <summary>
        /// OnAppearing runs on every return to this page, and AddFaqs clears sl_FAQGroups before
        /// adding the list again.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // Loading must finish before AddFaqs reads FAQList.
            await _vm.LoadFaqs();
            await AddFaqs();
        }

        private async Task AddFaqs()
        {
            sl_FAQGroups.Children.Clear();
            // A null or empty list leaves no groups shown.
            if (_vm.FAQList == null || _vm.FAQList.Count <= 0) return;
            foreach (FaqGetListResponseEntry entry in _vm.FAQList)
            {
                sl_FAQGroups.Children.Add(new FAQGroup(entry.Question,entry.Answer));
            }
        }

    }
}
