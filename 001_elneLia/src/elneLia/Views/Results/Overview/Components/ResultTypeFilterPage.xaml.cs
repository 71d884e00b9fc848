/*
 * Popup page that edits the result-list extended filters. The constructor builds a view model from
 * the incoming filters and switches on each result type found in the view model's snapshot. On
 * appearing it loads senders under a cancelable operation, then fills and selects the custom
 * filter list. On disappearing it builds the current filter and compares it with the snapshot, and
 * only when something differs sends "ExtendedFiltersChanged" through MessagingCenter with the new
 * filters.
 */
using fenlaNex.Web.Api.V3.Models;
using elneLia.Models;
using elneLia.Resources;
using elneLia.Services;
using elneLia.Services.Core;
using elneLia.Utils;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Results.Overview.Components {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResultTypeFilterPopupPage {
        readonly ResultTypeFilterPageViewModel _vm;
        readonly ResultListExtendedFilters _filters;

        readonly SenderService _senderService = new SenderService();
        readonly CancelableConcurrentOperationManager _operationManager = new CancelableConcurrentOperationManager();

        public ResultTypeFilterPopupPage(ResultListExtendedFilters filters) {
            _filters = filters;
            _vm = new ResultTypeFilterPageViewModel(this, filters, Navigation);
            BindingContext = _vm;

            InitializeComponent();

            // The named switches exist only after InitializeComponent, so this must follow it; a
            // mask with no matching switch makes GetSwitch throw here.
            foreach (ResultTypeFilterMask activeFilter in _vm._filterSnapshot.ResultTypeFilterItems) {
                Switch toggle = GetSwitch(activeFilter);
                toggle.IsToggled = true;
            }
        }

        protected override async void OnAppearing() {
            // Senders with a null or whitespace full name are listed as NotSpecified rather than
            // blank.
            await _operationManager.Perform(async op => {
                GetSendersResponse response = await _senderService.GetSenders(new SenderServiceCore.GetArgs(op.CancellationToken));
                _vm.Senders = response.Senders.Select(x => new EntityPickItemViewModel<int>(x.Id, !string.IsNullOrWhiteSpace(x.Fullname) ? x.Fullname : AppResources.NotSpecified)).ToArray();
            });

            // Awaited after the sender load, so the custom filter is selected only once the list
            // is filled.
            await _vm.SetCustomFilterList();
            _vm.SelectCustomFilterFromList(_filters?.CustomFilter);

            base.OnAppearing();
        }

        protected override void OnDisappearing() {
            ResultListExtendedFilters currentSelection = _vm.BuildCurrentFilter();
            // Result types are compared ignoring order, so a snapshot of Final, Partial and a
            // selection of Partial, Final count as unchanged. Favorites are read from the view
            // model rather than from the built filter.
            if ((_vm._filterSnapshot.ResultTypeFilterItems.OrderBy(x => x).SequenceEqual(currentSelection.ResultTypeFilterItems.OrderBy(x => x)) == false)
                || (_vm._filterSnapshot.ShowFavorites != _vm.ShowFavorites)
                || (_vm._filterSnapshot.Senders != currentSelection.Senders)
                || (_vm._filterSnapshot.FromDate != currentSelection.FromDate)
                || (_vm._filterSnapshot.ToDate != currentSelection.ToDate)
                || (_vm._filterSnapshot.SearchTerm != currentSelection.SearchTerm)) {
                MessagingCenter.Send(this, "ExtendedFiltersChanged", currentSelection);
            }

            base.OnDisappearing();
        }

        public void SetIsFavorite(bool isFavorite) {
            sw_Favorite.IsToggled = isFavorite;
        }

        void OnToggled(object sender, ToggledEventArgs e) {
            // Switching a type on leaves any selected custom filter alone; only switching one off
            // can clear it.
            if ((sender as Switch).IsToggled) {
                return;
            }

            // CustomFilterTriggered keeps switches changed by applying a custom filter from
            // deselecting that same filter.
            if (_vm.CustomFilterTriggered == false && _vm.PreviouslySelectedFilter != null && _vm.PreviouslySelectedFilter.IsSelected == true) {
                _vm.PreviouslySelectedFilter.IsSelected = false;
                _vm.PreviouslySelectedFilter = null;
            }
        }

        public Switch GetSwitch(ResultTypeFilterMask filter) {
            switch (filter) {
                case ResultTypeFilterMask.FinalResult:
                    return sw_Final;
                case ResultTypeFilterMask.PartialResult:
                    return sw_Partial;
                case ResultTypeFilterMask.ArchiveResult:
                    return sw_Archive;
                case ResultTypeFilterMask.PreliminaryResult:
                    return sw_Preliminary;
                case ResultTypeFilterMask.SubsequentRequest:
                    return sw_Subsequent;
                case ResultTypeFilterMask.SpecialistResult:
                    return sw_Specialist;
                case ResultTypeFilterMask.CollaborativeLaboratoryResult:
                    return sw_Collaborative;
                case ResultTypeFilterMask.MicrobiologyResult:
                    return sw_Microbiology;
            }

            // Any mask value not matched above ends here.
            throw new ArgumentOutOfRangeException($"No UI switch exists for filter '{filter}'.");
        }
    }
}
