/*
 * Code-behind for a Xamarin.Forms page of cumulative results for one result id. It forwards width
 * changes to its view model for horizontal layout and loads data when the page appears, then may
 * show a landscape notice popup. It cancels view-model operations when the page disappears or is
 * removed. Test rows get scroll synchronization only while they are visible.
 */
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using elneLia.Resources;
using elneLia.Services;
using elneLia.Utils;
using elneLia.Views.Results.Cumulative.Components;
using elneLia.Helpers;
using Xamarin.Forms;
using elneLia.Components.Services;

namespace elneLia.Views.Results.Cumulative
{
    public partial class CumulativeResultsPage
    {
        private readonly CumulativeResultsPageViewModel _vm;
        private double _currentWidth;

        public CumulativeResultsPage(int resultId)
        {
            // The binding context is set before InitializeComponent, so the XAML is built with it
            // already in place. Resources is passed as a lambda, so it is read only when the view
            // model calls it.
            BindingContext = _vm = new CumulativeResultsPageViewModel(resultId, new CumulativeResourcesViewModel(() => Resources));
            InitializeComponent();
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // Only a width change is forwarded, so height-only allocations are ignored. The field
            // starts at 0, so the first non-zero width always reaches the view model.
            if (_currentWidth != width)
            {
                _currentWidth = width;
                _vm.SetHorizontalLayoutSize(width);
            }
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            await _vm.Load();

            // The notice check waits until Load has finished.
            if (LocalstorageService.GetShowLandscapeNotice())
                await NavigationUtils.ShowModal(new LandscpaeNoticePopup());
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
        protected override bool OnBackButtonPressed()
        {
            // On Android, rotation is restricted again before the page is left.
            if (Device.RuntimePlatform == Device.Android)
            {
                App currentApp = (App)Application.Current;
                currentApp.RestrictRotation = true;
                DependencyService.Get<IScreenOrientationService>().SetSupportedScreenOrientation();
            }

            base.OnBackButtonPressed();
            // Returning false lets back navigation proceed whatever the base call returned.
            return false;
        }

        private void OnRowAppearing(object sender, ItemVisibilityEventArgs e)
        {
            CumulativeRowViewModel row = e.Item as CumulativeRowViewModel;
            if (row != null && row.IsTest)
            {
                // Synchronization is enabled before UpdateScrollView runs for a test row coming
                // into view.
                row.IsSynchronizationEnabled = true;
                row.UpdateScrollView();
            }
        }

        private void OnRowDisappearing(object sender, ItemVisibilityEventArgs e)
        {
            CumulativeRowViewModel row = e.Item as CumulativeRowViewModel;
            if (row != null && row.IsTest)
            {
                row.IsSynchronizationEnabled = false;
            }
        }

        /// <summary>
        /// Calls are dropped from builds without the DEBUG symbol.
        /// </summary>
        [Conditional("DEBUG")]
        // ReSharper disable once UnusedParameter.Local
        private void DebugLog(CumulativeRowViewModel row, string method, string message = "")
        {
        }
    }
}
