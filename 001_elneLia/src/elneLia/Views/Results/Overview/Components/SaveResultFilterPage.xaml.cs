/*
 * A popup page that collects a filter name and a favorites flag through bindings to itself. Saving
 * opens a result-type filter popup with the filters it was given, then removes this page from the
 * Rg.Plugins popup stack.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Results.Overview.Components
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SaveResultFilterPage : elneLia.Components.AppPopupPage
    {
        private readonly Models.ResultListExtendedFilters _filters = new Models.ResultListExtendedFilters();
        public SaveResultFilterPage(Models.ResultListExtendedFilters filters)
        {
            _filters = filters;

            CloseCommand = new Command(async () => await Close());

            // The page is its own binding context, so XAML bindings resolve to FilterName,
            // AddToFavorites and CloseCommand.
            BindingContext = this;
            InitializeComponent();
        }

        public string FilterName { get; set; }
        public bool AddToFavorites { get; set; }
        public ICommand CloseCommand { get; }

        private async Task Close()
        {
            await Rg.Plugins.Popup.Services.PopupNavigation.Instance.RemovePageAsync(this);
        }

        private void OnSaveAndApplyFilterClicked(object sender, EventArgs e)
        {
        }

        private async void OnSaveFilterClicked(object sender, EventArgs e)
        {
            // ShowModal's task is awaited first, so this popup closes only after that task
            // completes.
            await Helpers.NavigationUtils.ShowModal(new ResultTypeFilterPopupPage(_filters));
            await Close();
        }
    }
}
