/*
 * Shows a grouped patient list whose view model drives both data loading and the search UI. The
 * view model's search-active flag switches between the header label and the search box. The first
 * appearance loads the list, and later appearances refresh only the current page range.
 * Disappearing or removal cancels pending view model operations, while text changes and item taps
 * are forwarded to the view model.
 */
#nullable enable
using System;
using elneLia.Components;
using elneLia.Utils;
using elneLia.Views.Core;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;

namespace elneLia.Views.Patients.Overview
{
    public partial class PatientListPage : AppContentPage
    {
        private readonly PatientListPageViewModel _vm;
        /// <summary>
        /// Starts true so that only the first OnAppearing does the full list load.
        /// </summary>
        private bool _isFirstAppearance;

        public PatientListPage(IMasterDetailPageContext masterDetailContext)
        {
            _isFirstAppearance = true;
            // The view model is bound before InitializeComponent, so bindings created by the XAML
            // see it from the start.
            BindingContext = _vm = new PatientListPageViewModel(masterDetailContext);
            InitializeComponent();

            // Reacts only to IsSearchTextInputActive, opening or closing the search box to match
            // it.
            _vm.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(_vm.IsSearchTextInputActive))
                {
                    if (_vm.IsSearchTextInputActive)
                        OpenSearch();
                    else
                        CloseSearch();
                }
            };

            lv_Patients.Connect(_vm.GroupedPatients);
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            if (_isFirstAppearance)
            {
                _isFirstAppearance = false;
                await _vm.LoadPatientList(false);
            }
            else
            {
                // On returning to the page, only the loaded page range is refreshed instead of the
                // whole list.
                await _vm.GroupedPatients.ReloadCurrentPageRange();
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
            _vm.CancelOperations();
        }

        private void OpenSearch()
        {
            searchTextBox.FadeTo(1);
            searchTextBox.IsVisible = true;
            lb_Header.FadeTo(0);
            lb_Header.IsVisible = false;
            searchTextBox.Focus();
        }

        private void CloseSearch()
        {
            searchTextBox.FadeTo(0);
            searchTextBox.IsVisible = false;
            lb_Header.FadeTo(1);
            lb_Header.IsVisible = true;
            // Clearing the text and dropping focus leaves the box empty for the next time it
            // opens.
            searchTextBox.Text = null;
            searchTextBox.Unfocus();
        }

        private async void sb_Patients_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            await _vm.ActivateSearchTextFilter(e.NewTextValue);
        }

        private async void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Only PatientViewModel items open a patient, and taps on any other item are ignored.
            if (e.Item is PatientViewModel patientVm)
            {
                await _vm.OpenPatient(patientVm);
            }
        }
    }
}
