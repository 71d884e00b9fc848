/*
 * Shows one test result: the constructor binds a view model built from navigation, result and row
 * value, and each time the page appears, non-blank notes are rendered from Markdown to HTML and
 * flagged available.
 */
using Markdig;
using elneLia.Components;
using elneLia.Utils;
using elneLia.Views.Results.Components;
using elneLia.Resources;

namespace elneLia.Views.Results.Details
{
    public partial class TestResultPage : AppContentPage
    {
        private readonly TestResultPageViewModel _vm;

        public TestResultPage(ResultViewModel result, Components.TestResultRowValueViewModel testResult)
        {
            #region Initialization - Do not remove this comment code line
            // The view model is set as BindingContext before InitializeComponent, so bindings
            // already see it when the XAML loads.
            BindingContext = _vm = new TestResultPageViewModel(
                Navigation,
                result,
                testResult);
            #endregion
            InitializeComponent();
        }

        #region Overrides

        protected async override void OnAppearing()
        {
            base.OnAppearing();

            // Blank or whitespace-only notes leave NotesHtml and AreNotesAvailable untouched.
            if (!string.IsNullOrWhiteSpace(_vm.TestResult.Notes))
            {
                try
                {
                    // Soft line breaks become hard breaks, so single newlines in notes stay
                    // visible.
                    var pipeline = new MarkdownPipelineBuilder()
                        .UseAdvancedExtensions()
                        .UseSoftlineBreakAsHardlineBreak()
                        .Build();

                    _vm.NotesHtml = Markdown.ToHtml(_vm.TestResult.Notes, pipeline);
                    _vm.AreNotesAvailable = true;
                }
                catch (System.Exception e)
                {
                    await AppExceptionUtils.HandleException(e);
                }
            }
        }

        #endregion
    }
}
