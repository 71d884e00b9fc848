/*
 * Shows one titled, collapsible group of lab result entries and builds a row per entry, putting
 * entries that share a request under a header row. The constructor takes the pair's key as the
 * title and its list as the data, then binds the content to this view so the XAML reads these
 * properties. InitParameterRows must be called separately to fill the row stack. Every row gets
 * ParameterRowCommand, which opens the detail page for the tapped row's result behind a loading
 * popup.
 */
using System;
using System.Linq;
using System.Windows.Input;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Helpers;
using elneLia.Models.Result;
using elneLia.Resources;
using elneLia.Views.Results.ResultDetail;
using elneLia.Views.Results.ResultDetail.ResultDetailPartialViews;
using elneLia.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.ResultDetailPartialViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResultGroup : ContentView
    {
        /// <summary>
        /// Defaults to false, so the first tap sets IsCollapsed to true.
        /// </summary>
        private bool isCollapsed;

        public ResultGroup(ResultDetail resultDetail, System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.IList<GetResultResultData>> resultData)
        {
            InitializeComponent();

            ResultDetail = resultDetail;
            ResultData = resultData.Value;
            // The command parameter is cast to ParameterRowViewModel; any other parameter type
            // makes the cast throw before ParameterRow_OnClick runs.
            ParameterRowCommand = new Command(vm => { ParameterRow_OnClick((ParameterRowViewModel) vm); });

            // ResultDetail, ResultData and the command are assigned first so that bindings read
            // them when the context is set. ResultData and ParameterRowCommand raise no change
            // notification, so later reassignment is not seen by bindings.
            this.Content.BindingContext = this;

            // Title writes straight to the label, not through a binding.
            Title = resultData.Key;
        }

        public ResultDetail ResultDetail
        {
            get => _resultDetail;
            set
            {
                _resultDetail = value;
                OnPropertyChanged(nameof(ResultDetail));
            }
        }

        /// <summary>
        /// Private auto-property used only as the backing store for ResultDetail.
        /// </summary>
        private ResultDetail _resultDetail { get; set; }

        public System.Collections.Generic.IList<GetResultResultData> ResultData { get; set; }
        public ICommand ParameterRowCommand { get; set; }

        public bool IsCollapsed
        {
            get => isCollapsed;
            set
            {
                isCollapsed = value;

                if (!isCollapsed)
                {
                    // RotateTo and FadeTo return tasks that are not awaited, so the setter returns
                    // while they run.
                    accordionImage.RotateTo(90, 180);
                    accordionContent.FadeTo(1, 400, Easing.SpringIn);
                }
                else
                {
                    accordionImage.RotateTo(180, 180);
                    accordionContent.FadeTo(0, 400, Easing.SpringOut);
                }

                // Visibility switches at once, independent of the fade still in progress.
                accordionContent.IsVisible = !isCollapsed;
            }
        }

        public string Title
        {
            get => accordionTitleLabel.Text;
            set => accordionTitleLabel.Text = value;
        }

        public Style TitleStyle
        {
            get => accordionTitleLabel.Style;
            set => accordionTitleLabel.Style = value;
        }

        /// <summary>
        /// False for an empty list; recomputed on every read, with no change notification.
        /// </summary>
        public bool ShowPathoIndicator => ResultData.Any(x => x.PathoFlag != ResultPathoType.Normal);

        public Color PathoIndicatorColor
        {
            // Very high or very low outranks high or low: entries flagged Low and VeryHigh give
            // Red. All Normal gives default(Color).
            get => ResultData.Any(x => x.PathoFlag == ResultPathoType.VeryHigh || x.PathoFlag == ResultPathoType.VeryLow)
                ? (Color) Application.Current.Resources["Red"]
                : ResultData.Any(x => x.PathoFlag == ResultPathoType.High || x.PathoFlag == ResultPathoType.Low)
                    ? (Color) Application.Current.Resources["ResultDetail_Patho"]
                    : default;
        }

        public View AccordionContent
        {
            get => accordionContent.Content;
            set => accordionContent.Content = value;
        }

        /// <summary>
        /// Appends to stack_parameterRows without clearing it, so each call adds another full set
        /// of rows.
        /// </summary>
        public void InitParameterRows()
        {
            // Stays null when ResultData is empty, which sends control to the final loop, where
            // nothing is added.
            ILookup<int, GetResultResultData> groupTestIdentsByRequest = null;
            
            // Check if a result has only one request (e.g. microbiology results; but not just microbiology results)
            if (ResultData.Select(x => x.RequestId).Count() == 1)
            {
                // The count is of entries, not distinct requests, so this runs for exactly one
                // entry, kept only if it has a request id and its RequestIdent differs from its
                // TestIdent.
                groupTestIdentsByRequest = ResultData
                    .Where(x => x.RequestId.HasValue && x.RequestIdent != x.TestIdent)
                    .ToLookup(x => x.RequestId.Value, x => x);
            }
            else if (ResultData.Select(x => x.RequestId).Count() > 1)
            {
                // Entries without a request id stay out of the lookup and are added later as
                // leftovers.
                groupTestIdentsByRequest = ResultData
                    .Where(x => x.RequestId.HasValue)
                    .ToLookup(x => x.RequestId.Value, x => x);
            }
            
            // if it has more than one
            if (groupTestIdentsByRequest != null)
            {
                var processedRequests = new System.Collections.Generic.List<string>();
                var processedIds = new System.Collections.Generic.List<int>();
                // Groups come in order of each key's first appearance. Example: A and B with
                // request 5, C with request 7 and equal idents, D without id give a header for 5,
                // then A, then B as last, and then C and D as plain rows.
                foreach (var group in groupTestIdentsByRequest)
                {
                    var requestId = group.Key;
                    // The name comes from the first entry carrying this id.
                    var requestName = ResultData.First(x => x.RequestId == requestId).RequestName;

                    // There's more than 1 test and they don't have different IDENT numbers -> Microbiology/Antibiogram
                    if (groupTestIdentsByRequest.Where(x => x.Key == requestId).SelectMany(x => x.ToList()).ToList().Count > 1)
                    {
                        // A later group whose request name was already used is skipped; its
                        // entries then fall through to the leftovers.
                        if (!processedRequests.Contains(requestName))
                        {
                            processedRequests.Add(requestName);

                            var childResults = groupTestIdentsByRequest.Where(x => x.Key == requestId).SelectMany(x => x.ToList()).ToList();
                            stack_parameterRows.Children.Add(new HeaderRow(requestName));

                            // Add those w/ IDENT first
                            for (var i = 0; i < childResults.Count - 1; i++)
                            {
                                var rd = childResults[i];
                                processedIds.Add(rd.Id);
                                stack_parameterRows.Children.Add(new ParameterRow(rd, ParameterRowCommand, isChildren: true, isLastElement: false));
                            }
                            // Add the one w/ the request name last, as it holds the data we want for all parameters in this group
                            stack_parameterRows.Children.Add(new ParameterRow(childResults[childResults.Count-1], ParameterRowCommand, isChildren: true, isLastElement: true));
                            processedIds.Add(childResults[childResults.Count-1].Id);
                        }
                    }
                    // There's only one test in a request or group with the same request ID, but unequal IDENT codes
                    else
                    {
                        // This group holds exactly one entry here, so Single returns it.
                        var gp = groupTestIdentsByRequest.Where(x => x.Key == requestId).SelectMany(x => x.ToList()).ToList().Single();
                        
                        // With equal idents the entry is not recorded in processedIds and shows up
                        // as a plain leftover row. This branch does not check processedRequests,
                        // so a repeated name gets another header.
                        if (gp.RequestIdent != gp.TestIdent)
                        {
                            processedRequests.Add(requestName);
                            stack_parameterRows.Children.Add(new HeaderRow(requestName));
                            
                            processedIds.Add(gp.Id);
                            stack_parameterRows.Children.Add(new ParameterRow(gp, ParameterRowCommand, isChildren: true, isLastElement: true));
                        }
                    }
                }

                // All the leftovers, e.g. bacteria, viruses, etc.
                foreach (var rd in ResultData.Where(rd => processedIds.All(id => id != rd.Id)).ToList())
                {
                    stack_parameterRows.Children.Add(new ParameterRow(rd, ParameterRowCommand, false, false));
                }
                // Skips the ungrouped fallback below.
                return;
            }

            // Otherwise just add the rows without the grouping
            foreach (var rd in ResultData)
            {
                stack_parameterRows.Children.Add(new ParameterRow(rd, ParameterRowCommand, false, false));
            }
        }

        private void AccordionTapped()
        {
            IsCollapsed = !IsCollapsed;
        }

        private void TapGestureRecognizer_OnTapped(object sender, EventArgs e)
        {
            AccordionTapped();
        }

        /// <summary>
        /// async void, so failures are handled by the catch here rather than by the caller.
        /// </summary>
        private async void ParameterRow_OnClick(ParameterRowViewModel vm)
        {
            try
            {
                await PopupUtils.ShowLoading(true, AppResources.LoadingParameter);

                try
                {
                    var result = vm.Result;

                    if (result == null)
                    {
                        // Returning still runs the finally, which hides the loading popup.
                        return;
                    }

                    await Navigation.PushAsync(new Results.ResultParameterDetail.ResultParameterDetailPage(ResultDetail, result));
                }
                finally
                {
                    await PopupUtils.ShowLoading(false, "");
                }
            }
            catch (Exception e)
            {
                // Exceptions from the loading popups themselves also land here; the stack trace is
                // shown and copied to the clipboard.
                await PopupUtils.ShowError(e.StackTrace);
                await Clipboard.SetTextAsync(e.StackTrace);
            }
        }
    }
}
