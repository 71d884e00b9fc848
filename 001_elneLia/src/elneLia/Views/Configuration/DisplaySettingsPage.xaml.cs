/*
 * Shows the display settings page. It binds a new view model, builds the XAML, then checks the
 * radio button that matches the stored initial result-list view kind. The view model's operations
 * are cancelled both when the page disappears and when it is removed.
 */
using elneLia.Components;
using elneLia.Services;
using elneLia.Views.Results.Overview;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Configuration
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DisplaySettingsPage : AppTabbedContentPage
    {
        readonly DisplaySettingsPageViewModel _vm;

        public DisplaySettingsPage() : base(null)
        {
            // The binding context is set before InitializeComponent, so XAML bindings find the
            // view model as soon as they are created.
            BindingContext = _vm = new DisplaySettingsPageViewModel();
            InitializeComponent();
            // This must run after InitializeComponent, because the radio button fields are only
            // assigned there.
            InitializeInitialResultListDateRange();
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
    
        private void InitializeInitialResultListDateRange()
        {
            // If the stored kind matches none of the five branches, no radio button is checked.
            ResultListViewKind selectedDateRange = LocalstorageService.GetInitialResultListViewKind();

            if (selectedDateRange == ResultListViewKind.Today)
            {
                _rb_ResultsToday.IsChecked = true;
            }
            else if (selectedDateRange == ResultListViewKind.Week)
            {
                _rb_ResultsThisWeek.IsChecked = true;
            }
            else if (selectedDateRange == ResultListViewKind.Month)
            {
                _rb_ResultsThisMonth.IsChecked = true;
            }
            else if (selectedDateRange == ResultListViewKind.All)
            {
                _rb_ResultsAll.IsChecked = true;
            }
            else if (selectedDateRange == ResultListViewKind.Archive)
            {
                _rb_ResultsArchive.IsChecked = true;
            }
        }
    }
}
