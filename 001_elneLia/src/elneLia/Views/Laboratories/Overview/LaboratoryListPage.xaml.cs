/*
 * Code-behind for a Xamarin.Forms page that lists laboratories. It creates a view model, binds it
 * and asks it to load laboratories whenever the page appears. It cancels the view model's
 * operations when the page disappears or is removed. List taps and item-appearance events go to
 * the view model.
 */
using elneLia.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using elneLia.Components;
using elneLia.Views.Core;

namespace elneLia.Views.Laboratories.Overview
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LaboratoryListPage : AppContentPage
    {
        private readonly LaboratoryListPageViewModel _vm;

        public LaboratoryListPage(
            IMasterDetailPageContext masterDetailContext
        )
        {
            // BindingContext is set before InitializeComponent, so bindings created from the XAML
            // find the view model at once.
            BindingContext = _vm = new LaboratoryListPageViewModel(masterDetailContext);
            InitializeComponent();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // This load runs on every appearance, not only the first.
            await _vm.LoadLaboratories();
        }

        protected override void OnRemovingCore()
        {
            base.OnRemovingCore();
            _vm.CancelOperations();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            _vm.CancelOperations();
        }

        private async void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Tapped items of any other type are ignored.
            if (e.Item is LaboratoryListEntryViewModel laboratory) await _vm.OpenLaboratory(laboratory);
        }

        private async void OnItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            // Appearing items that are not laboratory entries are ignored.
            if (e.Item is LaboratoryListEntryViewModel laboratory) await _vm.OnLastItemAppearing(laboratory);
        }
    }
}
