/*
 * Code-behind for a page listing laboratory requests. The constructor creates and binds the view
 * model, hands it a navigation callback and focuses the search bar whenever the text-search
 * expander opens. Search text changes go to the view model's filter. Tapped requests go to the
 * view model, which can call back into GoToRequest to open a RequestPage. Pending view model
 * operations are cancelled when the page disappears or is removed.
 */
using System;
using System.Threading.Tasks;
using elneLia.Components;
using elneLia.Extensions;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Laboratories
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LaboratoryRequestListPage
    {
        private readonly LaboratoryRequestListPageViewModel _vm;

        public LaboratoryRequestListPage(LaboratoryInfo laboratoryInfo) : base(null)
        {
            // The view model is set before InitializeComponent, so the bindings it creates already
            // see this context.
            BindingContext = _vm = new LaboratoryRequestListPageViewModel(laboratoryInfo);
            InitializeComponent();

            // The title spans 5 columns on a portrait phone and 4 everywhere else.
            _titleView.TitleLabel.ColumnSpan = (Device.Idiom == TargetIdiom.Phone && DeviceDisplay.MainDisplayInfo.IsPortraitMode()) ? 5 : 4;
            _vm.GoToRequestRequested = GoToRequest;
            
            textSearchExpander.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(textSearchExpander.State) &&
                    textSearchExpander.State == ExpandState.Expanded)
                {
                    _searchTextBar.Focus();
                }
            };
        }
        
        /// <summary>
        /// Loading runs only when no grouped requests exist, so returning to the page keeps the
        /// list already loaded.
        /// </summary>
        internal Task Load() => !_vm.GroupedRequests.IsEmpty
            ? Task.CompletedTask
            : _vm.LoadAsync();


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
        
        private void textSearchToggler_OnClicked(object sender, EventArgs e) => ToggleTextSearch();

        private void ToggleTextSearch()
        {
            // Collapsing clears the search text and removes focus before hiding the expander.
            if (textSearchExpander.IsExpanded)
            {
                _searchTextBar.Text = null;
                _searchTextBar.Unfocus();
                textSearchExpander.IsExpanded = false;
            }
            else
            {
                textSearchExpander.IsExpanded = true;
            }
        }

        private async void sb_Specifications_OnTextChanged(object sender, TextChangedEventArgs e) => await _vm.ApplySearchTextFilter(e.NewTextValue);

        private async void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Taps on anything other than a LaboratoryRequestViewModel are ignored.
            if (!(e.Item is LaboratoryRequestViewModel request)) 
                return;

            await _vm.GoToLabRequest(request);
        }
        
        /// <summary>
        /// Runs when the view model invokes GoToRequestRequested.
        /// </summary>
        private Task GoToRequest(int requestId) => NavigateTo(new RequestPage(requestId));
    }
}
