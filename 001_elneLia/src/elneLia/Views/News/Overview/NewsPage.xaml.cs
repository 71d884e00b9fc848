/*
 * Binds a news view model to the page, reloads news each time the page appears, cancels the view
 * model's work when the page disappears or is removed, and passes each appearing list entry to the
 * view model.
 */
using elneLia.Components;
using elneLia.Views.Core;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace elneLia.Views.News.Overview
{
    public partial class NewsListPage : AppContentPage
    {
        private readonly NewsListPageViewModel _vm;

        public NewsListPage(IMasterDetailPageContext masterDetailContext)
        {
            BindingContext = _vm = new NewsListPageViewModel(masterDetailContext);
            InitializeComponent();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // The list stays dimmed to 0.2 opacity while news loads; the one-millisecond delay
            // yields once before full opacity returns.
            lv_main.Opacity = 0.2;
            await _vm.LoadNews();
            await Task.Delay(1);
            lv_main.Opacity = 1;
        }

        protected override void OnRemovingCore()
        {
            base.OnRemovingCore();
            _vm.CancelOperations();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Cancelling here as well as on removal stops pending work whenever the page is
            // hidden.
            _vm.CancelOperations();
        }

        private async void lv_main_ItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            // Items that are not news entries are ignored.
            if (e.Item is NewsEntryViewModel vm)
            {
                await _vm.OnLastItemAppearing(vm);
            }
        }
    }
}
