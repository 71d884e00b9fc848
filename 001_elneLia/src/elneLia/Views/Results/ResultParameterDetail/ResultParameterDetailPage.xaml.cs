/*
 * Shows the detail page for one result parameter, building a ResultParameterDetailViewModel from
 * the result and its data and using it as title source and binding context. Each time the page
 * appears, it hides the comment section or converts the notes from Markdown to HTML, and shows the
 * more-details and information sections depending on the parameter's fields. The history and
 * more-details taps push further pages while a loading popup is shown. Failures in setup are
 * reported in a debug popup, with the stack trace copied to the clipboard.
 */
using System;
using System.Net.Http;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Helpers;
using elneLia.Models.Result;
using elneLia.Resources;
using elneLia.ViewModels;
using elneLia.Views.LaboratoryPages.LaboratorySpecifications;
using elneLia.Views.Results.ResultParameterDetail.ResultParameterCourse;
using Markdig;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Results.ResultParameterDetail
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResultParameterDetailPage
    {
        /// <summary>
        /// Set once in the constructor; OnAppearing and both tap handlers read the parameter,
        /// result, patient and sender from it.
        /// </summary>
        private readonly ResultParameterDetailViewModel _vm;

        public ResultParameterDetailPage(Models.Result.ResultDetail result, GetResultResultData resultData)
        {
            try
            {
                InitializeComponent();

                _vm = new ResultParameterDetailViewModel(result, resultData);

                Title = _vm.ParameterValue.TestName;

                BindingContext = _vm;
            }
            catch (Exception e)
            {
                // Popup lists exception type, message, stack trace and inner exception.
                PopupUtils.ShowError($@"---DEBUG---
                                        Type={e.GetType()}
                                        Message={e.Message}
                                        Stacktrace={e.StackTrace}
                                        InnerException={e.InnerException}");
                Clipboard.SetTextAsync(e.StackTrace);
            }
        }

        protected override void OnAppearing()
        {
            try
            {
                // Empty or null notes hide the comment frame and its box view together.
                if (string.IsNullOrEmpty(_vm.ParameterValue.Notes))
                {
                    bv_Comment.IsVisible = false;
                    fr_Comment.IsVisible = false;
                }
                else
                {
                    // Soft line breaks become hard breaks, so a single newline in the notes
                    // renders as a line break.
                    var pipeline = new MarkdownPipelineBuilder().UseAdvancedExtensions().UseSoftlineBreakAsHardlineBreak()
                        .Build();
                    var converted = Markdown.ToHtml(_vm.ParameterValue.Notes, pipeline);

                    // Notes are overwritten in place, so the bound view shows the HTML instead of
                    // the Markdown.
                    _vm.ParameterValue.Notes = converted;
                }

                NavigationPage.SetBackButtonTitle(this, AppResources.Back);
                // Frame and box are only made visible when a request id exists, which the
                // more-details handler relies on for its int cast.
                if (_vm.ParameterValue.RequestId != null)
                {
                    fr_MoreDetails.IsVisible = true;
                    bv_MoreDetails.IsVisible = true;
                }

                // Information needs both the value text and the normal text.
                if (!string.IsNullOrEmpty(_vm.ParameterValue.ValueText) &&
                    !string.IsNullOrEmpty(_vm.ParameterValue.NormalText))
                {
                    fr_Informations.IsVisible = true;
                    bv_Informations.IsVisible = true;
                }
            }
            catch (Exception e)
            {
                var test = $@"---DEBUG---
                                        Type={e.GetType()}
                                        Message={e.Message}
                                        Stacktrace={e.StackTrace}
                                        InnerException={e.InnerException}";
                Clipboard.SetTextAsync(e.StackTrace);
                PopupUtils.ShowError(test);
            }

            base.OnAppearing();
        }

        private async void Frame_History_OnClick(object sender, EventArgs e)
        {
            // The finally block hides the loading popup even if creating or pushing the page
            // throws.
            await PopupUtils.ShowLoading(true, AppResources.LoadingHistory);
            try
            {
                await Navigation.PushAsync(new ResultParameterCoursePage(_vm.Result.Id, _vm.ParameterValue,
                    _vm.Patient, _vm.Sender));
            }
            finally
            {
                await PopupUtils.ShowLoading(false, "");
            }
        }

        private async void Frame_MoreDetails_OnClick(object sender, EventArgs e)
        {
            await PopupUtils.ShowLoading(true, AppResources.LoadingAdditionalInfo);
            try
            {
                await Navigation.PushAsync(
                    new Laboratories.RequestPage((int) _vm.ParameterValue.RequestId));
            }
            finally
            {
                await PopupUtils.ShowLoading(false, "");
            }
        }
    }
}
