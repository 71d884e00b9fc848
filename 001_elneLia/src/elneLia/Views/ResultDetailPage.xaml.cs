/*
 * Shows one result's details: on every appearance it rebuilds one ResultGroup per ResultData
 * entry, then has the documents view and each group build their rows, and sets the title.
 */
using fenlaNex.Web.Api.V3.Models;
using elneLia.Resources;
using elneLia.Services;
using elneLia.ViewModels;
using elneLia.Views.ResultDetailPartialViews;
using Xamarin.Forms;

namespace elneLia.Views
{
    public partial class ResultDetailPage : ContentPage
    {
        private readonly ResultService _service;

        private readonly ResultDetailViewModel _vm;

        public ResultDetailPage(ResultDetailViewModel viewModel)
        {
            _service = new ResultService();

            InitializeComponent();

            BindingContext = _vm = viewModel;

            NavigationPage.SetBackButtonTitle(this, AppResources.Back);
        }
        
        protected override void OnAppearing()
        {
            base.OnAppearing();

            InitResultGroups();
            
            cv_documents.InitDocumentRows();

            // The cast holds because InitResultGroups clears the stack and adds only ResultGroup
            // views.
            foreach (var child in stack_resultGroups.Children)
                ((ResultGroup) child).InitParameterRows();

            Title = _vm.Result.Patient.GetFullname;
        }

        private void InitResultGroups()
        {
            // Clearing first stops groups from being added twice when the page appears again.
            stack_resultGroups.Children.Clear();

            foreach (var kvp in _vm.Result.ResultData)
                stack_resultGroups.Children.Add(new ResultGroup(_vm.Result, kvp));
        }
    }
}
