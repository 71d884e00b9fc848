/*
 * Shows one result's details through a view model that the constructor creates and binds to the
 * page. The result loads on the page's first appearance, and the view model's operations are
 * cancelled when the page disappears or is removed. Laboratory sections are rebuilt by inflating a
 * template bound to that view model.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using elneLia.Components;
using elneLia.Views.Results.Components;
using elneLia.Views.Results.Details.Components;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Results.Details
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResultPage : AppContentPage
    {
        private readonly ResultPageViewModel _vm;

        public ResultPage(ResultPageContext context)
        {
            _vm = new ResultPageViewModel(this, context, Navigation);
            BindingContext = _vm;

            InitializeComponent();
            _actionBar.Initialize(_vm.ResultActions);

            _vm.PropertyChanged += (s, e) =>
            {
                // The header's favourite flag follows only changes made while not loading.
                if (e.PropertyName == nameof(_vm.IsFavorite) && !_vm.IsLoading)
                {
                    _resultPageHeader.IsFavorite = _vm.IsFavorite;
                }
            };
        }

        public ResultActionsBar ResultActionsBar => _actionBar;

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // The result loads only when none is held, so reappearing keeps it.
            if (_vm.Result is null)
            {
                await _vm.LoadResult();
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

        internal async Task UpdateLaboratorySectionsView(IList<LaboratorySectionGrouping> sections)
        {
            _laboratorySectionsContainer.Content = null;

            // Yielding and briefly waiting after clearing lets the cleared container be processed
            // before new content is set.
            await Task.Yield();
            await Task.Delay(5);

            // An empty list leaves the container empty.
            if (sections.Count > 0)
            {
                var resultStructure = (View)((DataTemplate)Resources["LaboratorySectionListTemplate"]).CreateContent();
                resultStructure.BindingContext = _vm;
                _laboratorySectionsContainer.Content = resultStructure;
            }
        }
    }
}
