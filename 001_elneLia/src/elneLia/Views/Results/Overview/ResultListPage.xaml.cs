/*
 * Shows a list of results with category filter headers, a search bar and a barcode scanner that
 * fills in the search text. The constructor builds the view model from the options and wires up
 * the item template, the action bar and the category headers. It then listens to view model
 * property changes to switch between the title and the search bar and to expand the select-all
 * area. The first appearance loads the list, and later appearances reload it. Leaving or removing
 * the page cancels the view model's pending operations.
 */
#nullable disable
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using ZXing.Net.Mobile.Forms;

using elneLia.Helpers;
using elneLia.Utils;
using elneLia.Views.Results.Components;
using elneLia.Views.Results.Overview.Components;
using elneLia.Views.Core;
using AppResources = elneLia.Resources.AppResources;

namespace elneLia.Views.Results.Overview
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResultListPage : elneLia.Components.AppContentPage
    {
        /// <summary>
        /// Separates the first appearance, which does a full load, from later returns to the page,
        /// which only refresh.
        /// </summary>
        bool _isFirstAppearance = true;
        ResultListPageViewModel _vm;

        internal ResultListPage(IMasterDetailPageContext masterDetailContext, ResultListViewKind viewKind, ResultListPageOptions options)
        {
            // A ViewKind set in options wins over the argument. For example, passing Week with
            // options.ViewKind Month gives Month, which then drives title resizing and
            // _vm.Initialize.
            viewKind = options?.ViewKind ?? viewKind;

            _vm = new ResultListPageViewModel(masterDetailContext, options);
            BindingContext = _vm;

            InitializeComponent();

            // The template's loader is a ResultItemTemplate that carries this template and this
            // page as parent values, so every cell it creates can reach both.
            var resultItemTemplate = new DataTemplate();
            ((IDataTemplate)resultItemTemplate).LoadTemplate = new ResultItemTemplate
            {
                parentValues = new object[] { resultItemTemplate, this }
            }.LoadDataTemplate;
            _listView.ItemTemplate = resultItemTemplate;

            // The title font shrinks to fit the width only on tablets, and only in week or month
            // view.
            lbl_Title.IsFontResizeToFitWidthEnabled = Device.Idiom == TargetIdiom.Tablet && (viewKind == ResultListViewKind.Week || viewKind == ResultListViewKind.Month);

            _vm.Initialize(viewKind);
            _resultsActionBar.Initialize(_vm.ResultActions);
            InitializeCategoryHeaders();

            _vm.ActionOccurred = () => searchBar.Unfocus();
            _vm.PropertyChanged += (s, e) =>
            {
                // The search UI follows the view model's IsSearchTextInputActive flag, so whatever
                // sets that flag opens or closes the search.
                if (e.PropertyName == nameof(_vm.IsSearchTextInputActive))
                {
                    if (_vm.IsSearchTextInputActive)
                        OpenSearch();
                    else
                        CloseSearch();
                }
            };

            _vm.Results.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(_vm.Results.IsSelectionEnabled))
                {
                    _allSelectionExpander.IsExpanded = _vm.Results.IsSelectionEnabled;
                }
            };

            // Connects the list last, after the template and the selection handler are in place.
            _listView.Connect(_vm.Results);
        }

        void InitializeCategoryHeaders()
        {
            // Pathological and HighPathological share one colour, and Urgent gets its own. The
            // colours are read from the page resources, so this runs after InitializeComponent.
            _vm.GetCategorySelectorItem(fenlaNex.Web.Api.V3.Models.ResultCategoryFilter.Pathological).Color = (Color)Resources["PathologicalColor"];
            _vm.GetCategorySelectorItem(fenlaNex.Web.Api.V3.Models.ResultCategoryFilter.HighPathological).Color = (Color)Resources["PathologicalColor"];
            _vm.GetCategorySelectorItem(fenlaNex.Web.Api.V3.Models.ResultCategoryFilter.Urgent).Color = (Color)Resources["UrgentOrEmergencyColor"];

            foreach (var vm in _vm.CategorySelectorItems)
            {
                var view = new ResultCategoryView(vm);

                // The child count is read before the add, so each header lands in the next column:
                // the first in column 0, the second in column 1, and so on.
                view.SetValue(Grid.ColumnProperty, _categoriesGrid.Children.Count);
                view.AutomationId = $"ResultListPage_CategoryFilter{vm.Category}";

                _categoriesGrid.Children.Add(view);
            }
        }

        protected async override void OnAppearing()
        {
            base.OnAppearing();

            if (_isFirstAppearance)
            {
                _isFirstAppearance = false;

                // Only the first appearance loads the full list.
                await _vm.LoadResultList();
            }
            else
            {
                // Later appearances, such as a return from another page, refresh the loaded page
                // range and then the category counters, in that order.
                await _vm.Results.ReloadCurrentPageRange();
                await _vm.ReloadCategoryCounters();
            }
        }

        protected override void OnRemovingCore()
        {
            base.OnRemovingCore();

            _vm.CancelOperations();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Operations are cancelled both when the page is hidden and when it is removed.
            _vm.CancelOperations();
        }

        void OpenSearch()
        {
            btn_Barcode.IsVisible = true;
            btn_ExtendedFilter.IsVisible = false;
            searchBar.FadeTo(1);
            searchBar.IsVisible = true;
            lbl_Title.FadeTo(0);
            lbl_Title.IsVisible = false;
            searchBar.Focus();
            // The text is restored from the view model after focusing, so reopening the search
            // shows the previous search text.
            searchBar.Text = _vm.SearchText;
        }

        void CloseSearch()
        {
            btn_Barcode.IsVisible = false;
            btn_ExtendedFilter.IsVisible = true;
            searchBar.FadeTo(0);
            searchBar.IsVisible = false;
            lbl_Title.FadeTo(1);
            lbl_Title.IsVisible = true;
            searchBar.Text = null;
            searchBar.Unfocus();
        }

        async void onSearchButtonPressed(object sender, EventArgs e)
        {
            var searchBar = (SearchBar)sender;

            // The search runs only when the bar is visible and holds at least three characters.
            // Null text gives a null length, the comparison is false, and nothing runs.
            if (searchBar.IsVisible
                && searchBar.Text?.Length >= 3)
            {
                await _vm.ActivateSearchTextFilter(searchBar.Text);
            }
        }

        async void btn_Barcode_Clicked(object sender, EventArgs e)
        {
            var scanPermissionStatus = await Permissions.CheckStatusAsync<Permissions.Camera>();

            // On iOS the permission is always requested. On other platforms the current status is
            // only checked here.
            if (Device.RuntimePlatform == Device.iOS)
            {
                scanPermissionStatus = await Permissions.RequestAsync<Permissions.Camera>();
            }

            if (scanPermissionStatus != PermissionStatus.Granted)
            {
                // The logout delay is extended while the permission prompt is open. The finally
                // block resets it even if the prompt throws.
                LogoutDelayHelper.SetLogoutDelayDuration(this, LogoutDelayHelper.PermissionPromptDelayDuration);

                try
                {
                    scanPermissionStatus = await CheckAndRequestCameraPermission();
                }
                finally
                {
                    LogoutDelayHelper.ResetLogoutDelayDuration(this);
                }
            }

            if (scanPermissionStatus != PermissionStatus.Granted)
            {
                return;
            }

            var scannerPage = new ZXingScannerPage()
            {
                Title = AppResources.Results_Scan,
                IsAnalyzing = true,
                IsScanning = true,
                AutomationId = "ResultListPage_BarcodeScannerPage"
            };

            scannerPage.OnScanResult += (result) =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    // Scan results can arrive more than once and off the main thread. Checking
                    // IsScanning means only the first result fills the search bar and pops the
                    // scanner page.
                    if (scannerPage.IsScanning)
                    {
                        scannerPage.IsAnalyzing = false;
                        scannerPage.IsScanning = false;

                        // This only sets the search bar text; no search is started here.
                        searchBar.Text = result.Text;

                        await Navigation.PopAsync();
                    }
                });
            };

            await Navigation.PushAsync(scannerPage);
        }

        /// <summary>
        /// Makes no runtime permission request. If the camera is not granted, it shows a modal
        /// pointing to the system settings, then checks the status again and returns it, which may
        /// still be denied.
        /// </summary>
        public async Task<PermissionStatus> CheckAndRequestCameraPermission()
        {
            PermissionStatus status = await Permissions.CheckStatusAsync<Permissions.Camera>();
            if (status == PermissionStatus.Granted)
            {
                return status;
            }

            if (status != PermissionStatus.Granted)
            {
                await NavigationUtils.ShowModal(new SystemSettingsPage(AppResources.PopUp_CameraSettings_Title, AppResources.PopUp_CameraSettings_Text));
            }
            status = await Permissions.CheckStatusAsync<Permissions.Camera>();

            return status;
        }

        private sealed partial class ResultItemTemplate
        {
            /// <summary>
            /// Holds the DataTemplate and this page, as set in the constructor.
            /// </summary>
            internal object[] parentValues;
        }
    }
}
