/*
 * Shows a list of results and lets the user narrow it by tapping category tiles, typing in a
 * search bar, picking result types in a popup, or scanning a barcode into the search bar. Each of
 * these paths ends in ResultsViewModel.LoadResults, which receives the search bar text,
 * _resultTypeFilter and a category. The page therefore keeps those three values consistent between
 * calls. Every tile is a stack layout plus three labels, and resultOptionsMap turns whichever view
 * was tapped into a category. While a category load runs, the tiles are disabled and stripped of
 * tap recognizers, then a fresh shared recognizer is reattached. MessagingCenter carries the
 * popup's type filter and the detail page's archive notice to this page.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using fenlaNex.Web.Api.V3.Models;
using elneLia.CustomRenderer;
using elneLia.Helpers;
using elneLia.Models;
using elneLia.Resources;
using elneLia.ViewModels;
using elneLia.Views.PopupPages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing.Net.Mobile.Forms;

namespace elneLia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResultsPage : ContentPage
    {
        /// <summary>
        /// Built with the page's Navigation and buttonPanel and used as the BindingContext, so XAML
        /// bindings read from it.
        /// </summary>
        private readonly ResultsViewModel _vm;
        /// <summary>
        /// Maps each tappable tile view to its category, with four views per category. A tap on a
        /// view missing from this map is ignored, so a new tappable view must also be added in
        /// Init.
        /// </summary>
        private readonly Dictionary<object, ResultCategoryFilter> resultOptionsMap;
        /// <summary>
        /// Category last chosen by a tile tap and passed to every search or type-filter reload.
        /// Until the first tap it holds the enum's default value.
        /// </summary>
        private ResultCategoryFilter _currentResultFilter;
        /// <summary>
        /// Makes OnAppearing do a full initial load once and a refresh on every later appearance.
        /// </summary>
        private bool _isFirstStart = true;
        /// <summary>
        /// Result types chosen in the filter popup. It starts empty and is replaced as a whole by
        /// each "ChangedResultFilter" message.
        /// </summary>
        private List<ResultTypeFilterMask> _resultTypeFilter = new List<ResultTypeFilterMask>();
        
        /// <summary>
        /// Parameterless constructor. For new ResultsPage(), C# overload resolution picks this one
        /// over the optional-parameter constructor, so either way the page starts with
        /// RESULTS_WEEK.
        /// </summary>
        public ResultsPage()
                {
                        resultOptionsMap = new Dictionary<object, ResultCategoryFilter>();
                        InitializeComponent();
                        // buttonPanel is a XAML element, so the view model can only be created
                        // after InitializeComponent has run.
                        BindingContext = _vm = new ResultsViewModel(Navigation, buttonPanel, MenuItemType.RESULTS_WEEK);
                        // Init adds named XAML views to the map, so it must come after
                        // InitializeComponent.
                        Init();
                }
        
                public ResultsPage(MenuItemType menuItemType = MenuItemType.RESULTS_WEEK)
                {
                        resultOptionsMap = new Dictionary<object, ResultCategoryFilter>();
                        InitializeComponent();
                        BindingContext = _vm = new ResultsViewModel(Navigation, buttonPanel, menuItemType);
                        Init();
                }
        /// <summary>
        /// Registers all 20 tile views in the map, subscribes to type-filter changes and starts in
        /// non-search mode. Dictionary.Add throws on a duplicate key, so each view may appear only
        /// once.
        /// </summary>
        private void Init()
        {
            resultOptionsMap.Add(sl_AllResults, ResultCategoryFilter.None);
            resultOptionsMap.Add(lb_AllResultsText, ResultCategoryFilter.None);
            resultOptionsMap.Add(lb_AllResultsCount, ResultCategoryFilter.None);
            resultOptionsMap.Add(lb_AllResultsIcon, ResultCategoryFilter.None);
            resultOptionsMap.Add(sl_MarkedResults, ResultCategoryFilter.Favorites);
            resultOptionsMap.Add(lb_MarkedResultsText, ResultCategoryFilter.Favorites);
            resultOptionsMap.Add(lb_MarkedResultsCount, ResultCategoryFilter.Favorites);
            resultOptionsMap.Add(lb_MarkedResultsIcon, ResultCategoryFilter.Favorites);
            resultOptionsMap.Add(sl_PathoResults, ResultCategoryFilter.Pathological);
            resultOptionsMap.Add(lb_PathoResultsText, ResultCategoryFilter.Pathological);
            resultOptionsMap.Add(lb_PathoResultsCount, ResultCategoryFilter.Pathological);
            resultOptionsMap.Add(lb_PathoResultsIcon, ResultCategoryFilter.Pathological);
            resultOptionsMap.Add(sl_NewResults, ResultCategoryFilter.New);
            resultOptionsMap.Add(lb_NewResultsText, ResultCategoryFilter.New);
            resultOptionsMap.Add(lb_NewResultsCount, ResultCategoryFilter.New);
            resultOptionsMap.Add(lb_NewResultsIcon, ResultCategoryFilter.New);
            resultOptionsMap.Add(sl_UrgentResults, ResultCategoryFilter.Urgent);
            resultOptionsMap.Add(lb_UrgentResultsText, ResultCategoryFilter.Urgent);
            resultOptionsMap.Add(lb_UrgentResultsCount, ResultCategoryFilter.Urgent);
            resultOptionsMap.Add(lb_UrgentResultsIcon, ResultCategoryFilter.Urgent);
            // The filter popup sends its new list here. The lambda stores it and reruns the search
            // with the current search text. The old-text argument is ignored because ApplyFilters
            // reads only NewTextValue.
            MessagingCenter.Subscribe<ResultTypeFilterPage, List<ResultTypeFilterMask>>(this, "ChangedResultFilter", (sender, arg) =>
            {
                _resultTypeFilter = arg;
                Sb_Results_OnTextChanged(sender, new TextChangedEventArgs("", sb_Results.Text));
            });
            // Hides the search bar and shows the header and filter button, which is the state the
            // page opens in.
            CloseSearch();
        }

        /// <summary>
        /// The handler is async void, so exceptions from the loads are caught here and only written
        /// to the console.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            if (_isFirstStart)
            {
                try
                {
                    // The first load has no search text, no type filter and the None category.
                    await _vm.LoadResults(null, null, ResultCategoryFilter.None);
                }
                catch (Exception exception)
                {
                    Console.WriteLine(exception);
                }
                // Set even when the first load failed, so later appearances refresh instead of
                // retrying the full load.
                _isFirstStart = false;
                // Tiles become tappable only after the first load has finished.
                EnableCounter();
            }
            else
            {
                try
                {
                    await _vm.RefreshResult();
                }
                catch (Exception exception)
                {
                    Console.WriteLine(exception);
                }
            }
            // Unsubscribing before subscribing keeps one handler, even though OnAppearing runs on
            // every return to this page. Without it, each appearance would add another popup.
            MessagingCenter.Unsubscribe<ResultDetailPage>(this, "ShowArchivedPopup");
            MessagingCenter.Subscribe<ResultDetailPage>(this, "ShowArchivedPopup", async (sender) =>
            {
                await PopupUtils.ShowInfo(AppResources.archived_SUCCESS);
            });
        }

        /// <summary>
        /// Search bar visibility is the only state that decides whether this button opens or closes
        /// search.
        /// </summary>
        private void SearchItem_OnClicked(object sender, EventArgs e)
        {
            if (!sb_Results.IsVisible)
            {
                OpenSearch();
            }
            else
            {
                CloseSearch();
            }
        }

        /// <summary>
        /// Search mode swaps the filter button for the barcode button. The fades are started
        /// without being awaited, and IsVisible changes at once.
        /// </summary>
        private void OpenSearch(bool focus = true)
        {
            tbi_barcode.IsVisible = true;
            tbi_filter.IsVisible = false;
            sb_Results.FadeTo(1, 250);
            sb_Results.IsVisible = true;
            lb_Header.FadeTo(0, 250);
            lb_Header.IsVisible = false;
            // Focus is on by default so the keyboard opens. Passing false shows the bar without
            // taking focus.
            if (focus)
            {
                sb_Results.Focus();
            }
        }

        private void CloseSearch()
        {
            tbi_barcode.IsVisible = false;
            tbi_filter.IsVisible = true;
            sb_Results.FadeTo(0, 250);
            sb_Results.IsVisible = false;
            lb_Header.FadeTo(1, 250);
            lb_Header.IsVisible = true;
            // Clearing text that had a value raises TextChanged, which reloads the list without a
            // search term.
            sb_Results.Text = null;
            sb_Results.Unfocus();
        }
        /// <summary>
        /// Also called directly from the "ChangedResultFilter" subscription with the current text,
        /// so type-filter changes reuse the search path.
        /// </summary>
        private async void Sb_Results_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            await ApplyFilters(e.NewTextValue);
        }

        /// <summary>
        /// Reloads using the given text together with the stored type filter and category.
        /// </summary>
        private async Task ApplyFilters(string newTextValue)
        {
            try
            {
                await _vm.LoadResults(newTextValue, _resultTypeFilter, _currentResultFilter);
            }
            catch (Exception e)
            {
                // Shows only the inner exception's message. If there is no inner exception, null
                // is passed to the popup.
                await PopupUtils.ShowError(e.InnerException?.Message);
            }
        }

        /// <summary>
        /// One recognizer is shared by all tile views, and the tapped view arrives as sender. This
        /// is how the map lookup finds the category.
        /// </summary>
        private async void TapGestureRecognizer_OnTapped(object sender, EventArgs e)
        {
            if (!resultOptionsMap.ContainsKey(sender))
            {
                return;
            }
            var resultCategoryFilter = resultOptionsMap[sender];
            // Stored so that later search or type-filter reloads keep this category.
            _currentResultFilter = resultCategoryFilter;
            // Each branch sets the title and disables the tiles. None and any unlisted value both
            // show the all-results title.
            switch (resultCategoryFilter)
            {
                case ResultCategoryFilter.New:
                    Title = AppResources.NewResultsFilter;
                    DisableCounter();
                    break;
                case ResultCategoryFilter.Urgent:
                    Title = AppResources.UrgentResultFilter;
                    DisableCounter();
                    break;
                case ResultCategoryFilter.Favorites:
                    Title = AppResources.MarkedResultsFilter;
                    DisableCounter();
                    break;
                case ResultCategoryFilter.Pathological:
                    Title = AppResources.PathoResultFilter;
                    DisableCounter();
                    break;
                case ResultCategoryFilter.None:
                    Title = AppResources.AllResultsFilter;
                    DisableCounter();
                    break;
                default:
                    Title = AppResources.AllResultsFilter;
                    DisableCounter();
                    break;
            }
            try
            {
                // Loads with the current search text and type filter. The map value is the same
                // one just stored in _currentResultFilter.
                await _vm.LoadResults(sb_Results.Text, _resultTypeFilter, resultOptionsMap[sender]);
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
            // Runs after success or failure, so the tiles always become tappable again. Taps
            // arriving during the load find no recognizer.
            EnableCounter();
        }

        /// <summary>
        /// Disables every tile view and clears all gesture recognizers on each, including any
        /// attached elsewhere. This blocks taps until EnableCounter runs.
        /// </summary>
        private void DisableCounter()
        {
            sl_AllResults.IsEnabled = false;
            lb_AllResultsText.IsEnabled = false;
            lb_AllResultsCount.IsEnabled = false;
            lb_AllResultsIcon.IsEnabled = false;
            sl_AllResults.GestureRecognizers.Clear();
            lb_AllResultsText.GestureRecognizers.Clear();
            lb_AllResultsCount.GestureRecognizers.Clear();
            lb_AllResultsIcon.GestureRecognizers.Clear();
            sl_MarkedResults.IsEnabled = false;
            lb_MarkedResultsText.IsEnabled = false;
            lb_MarkedResultsCount.IsEnabled = false;
            lb_MarkedResultsIcon.IsEnabled = false;
            sl_MarkedResults.GestureRecognizers.Clear();
            lb_MarkedResultsText.GestureRecognizers.Clear();
            lb_MarkedResultsCount.GestureRecognizers.Clear();
            lb_MarkedResultsIcon.GestureRecognizers.Clear();
            sl_PathoResults.IsEnabled = false;
            lb_PathoResultsText.IsEnabled = false;
            lb_PathoResultsCount.IsEnabled = false;
            lb_PathoResultsIcon.IsEnabled = false;
            sl_PathoResults.GestureRecognizers.Clear();
            lb_PathoResultsText.GestureRecognizers.Clear();
            lb_PathoResultsCount.GestureRecognizers.Clear();
            lb_PathoResultsIcon.GestureRecognizers.Clear();
            sl_NewResults.IsEnabled = false;
            lb_NewResultsText.IsEnabled = false;
            lb_NewResultsCount.IsEnabled = false;
            lb_NewResultsIcon.IsEnabled = false;
            sl_NewResults.GestureRecognizers.Clear();
            lb_NewResultsText.GestureRecognizers.Clear();
            lb_NewResultsCount.GestureRecognizers.Clear();
            lb_NewResultsIcon.GestureRecognizers.Clear();
            sl_UrgentResults.IsEnabled = false;
            lb_UrgentResultsText.IsEnabled = false;
            lb_UrgentResultsCount.IsEnabled = false;
            lb_UrgentResultsIcon.IsEnabled = false;
            sl_UrgentResults.GestureRecognizers.Clear();
            lb_UrgentResultsText.GestureRecognizers.Clear();
            lb_UrgentResultsCount.GestureRecognizers.Clear();
            lb_UrgentResultsIcon.GestureRecognizers.Clear();
        }

        /// <summary>
        /// Creates one new recognizer and adds it to all 20 views. After DisableCounter has cleared
        /// them, each view ends up with exactly this one.
        /// </summary>
        private void EnableCounter()
        {
            EnableElements();
            // A new instance on each call means the recognizer removed by DisableCounter is never
            // reused.
            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += TapGestureRecognizer_OnTapped;
            AddGestureRecognizers(tapGestureRecognizer);
        }

        private void EnableElements()
        {
            sl_AllResults.IsEnabled = true;
            lb_AllResultsText.IsEnabled = true;
            lb_AllResultsCount.IsEnabled = true;
            lb_AllResultsIcon.IsEnabled = true;
            sl_MarkedResults.IsEnabled = true;
            lb_MarkedResultsText.IsEnabled = true;
            lb_MarkedResultsCount.IsEnabled = true;
            lb_MarkedResultsIcon.IsEnabled = true;
            sl_PathoResults.IsEnabled = true;
            lb_PathoResultsText.IsEnabled = true;
            lb_PathoResultsCount.IsEnabled = true;
            lb_PathoResultsIcon.IsEnabled = true;
            sl_NewResults.IsEnabled = true;
            lb_NewResultsText.IsEnabled = true;
            lb_NewResultsCount.IsEnabled = true;
            lb_NewResultsIcon.IsEnabled = true;
            sl_UrgentResults.IsEnabled = true;
            lb_UrgentResultsText.IsEnabled = true;
            lb_UrgentResultsCount.IsEnabled = true;
            lb_UrgentResultsIcon.IsEnabled = true;
        }

        private void AddGestureRecognizers(TapGestureRecognizer tapGestureRecognizer)
        {
            sl_AllResults.GestureRecognizers.Add(tapGestureRecognizer);
            lb_AllResultsText.GestureRecognizers.Add(tapGestureRecognizer);
            lb_AllResultsCount.GestureRecognizers.Add(tapGestureRecognizer);
            lb_AllResultsIcon.GestureRecognizers.Add(tapGestureRecognizer);
            sl_MarkedResults.GestureRecognizers.Add(tapGestureRecognizer);
            lb_MarkedResultsText.GestureRecognizers.Add(tapGestureRecognizer);
            lb_MarkedResultsCount.GestureRecognizers.Add(tapGestureRecognizer);
            lb_MarkedResultsIcon.GestureRecognizers.Add(tapGestureRecognizer);
            sl_PathoResults.GestureRecognizers.Add(tapGestureRecognizer);
            lb_PathoResultsText.GestureRecognizers.Add(tapGestureRecognizer);
            lb_PathoResultsCount.GestureRecognizers.Add(tapGestureRecognizer);
            lb_PathoResultsIcon.GestureRecognizers.Add(tapGestureRecognizer);
            sl_NewResults.GestureRecognizers.Add(tapGestureRecognizer);
            lb_NewResultsText.GestureRecognizers.Add(tapGestureRecognizer);
            lb_NewResultsCount.GestureRecognizers.Add(tapGestureRecognizer);
            lb_NewResultsIcon.GestureRecognizers.Add(tapGestureRecognizer);
            sl_UrgentResults.GestureRecognizers.Add(tapGestureRecognizer);
            lb_UrgentResultsText.GestureRecognizers.Add(tapGestureRecognizer);
            lb_UrgentResultsCount.GestureRecognizers.Add(tapGestureRecognizer);
            lb_UrgentResultsIcon.GestureRecognizers.Add(tapGestureRecognizer);
        }


        /// <summary>
        /// The popup gets the current list. Its choice comes back through the "ChangedResultFilter"
        /// message rather than through this await.
        /// </summary>
        private async void Filter_OnClicked(object sender, EventArgs e)
        {
            await PopupUtils.ShowResultFilter(_resultTypeFilter);
        }

        /// <summary>
        /// Forwards list item appearance, with its sender and arguments, to the view model.
        /// </summary>
        private async void ItemsListView_OnItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            await _vm.OnItemAppearing(sender, e);
        }
        

        /// <summary>
        /// Pushes a scanner page whose first decoded barcode becomes the search text.
        /// </summary>
        private async void Btn_barcode_OnClicked(object sender, EventArgs e)
        {
            var scanView = new ZXingScannerPage()
            {
                Title = AppResources.results_SCAN,
                IsAnalyzing = true,
                IsScanning = true
            };
            // The scan callback is marshalled to the main thread because it changes UI controls
            // and navigates.
            scanView.OnScanResult += (result) =>
            {
                // Stop analysis until we navigate away so we don't keep reading barcodes
                Device.BeginInvokeOnMainThread(async () =>
                {
                    // Scanning is switched off on the first result, so results already queued
                    // before that fail this check and are ignored.
                    if (scanView.IsScanning)
                    {
                        scanView.IsAnalyzing = false;
                        scanView.IsScanning = false;
                        // Setting the text raises TextChanged, which runs a search for the scanned
                        // value.
                        sb_Results.Text = result.Text;
                        // Pops the scanner page and returns to this page. OnAppearing then runs
                        // again and refreshes the view model.
                        await Navigation.PopAsync();
                    }
                });
            };
            await Navigation.PushAsync(scanView);
        }
    }
}
