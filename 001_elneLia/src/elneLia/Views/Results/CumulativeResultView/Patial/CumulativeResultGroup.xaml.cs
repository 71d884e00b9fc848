/*
 * Builds a collapsible grid for one section of cumulative lab results: a column of test names on
 * the left, a header row with one column per result, and a grid of values. The constructor stores
 * the section, the results and the per-result values, and only then builds the four scroll views'
 * contents, because every builder reads those properties. SectionResults must hold a key for every
 * entry in Results, since the code indexes it directly and a missing key throws. Scroll handlers
 * keep the value header in step horizontally and the name column in step vertically. Clicking the
 * header flips IsCollapsed, which animates the arrow and hides or shows the content.
 */
using System.Collections.Generic;
using System.Linq;
using fenlaNex.Web.Api.V3.Models;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Results.CumulativeResultView.Patial
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CumulativeResultGroup : ContentView
    {
        private bool _isCollapsed;
        private List<GetCumulativeResultsResult> _results;
        private GetCumulativeResultsSection _section;
        /// <summary>
        /// For each result, its values keyed by test ident; a test with no value for a result has
        /// no key.
        /// </summary>
        private Dictionary<GetCumulativeResultsResult, Dictionary<string, GetCumulativeResultsResultData>> _sectionResults;

        #region constructor
        public CumulativeResultGroup(GetCumulativeResultsSection section, IEnumerable<GetCumulativeResultsResult> results, Dictionary<GetCumulativeResultsResult, Dictionary<string, GetCumulativeResultsResultData>> sectionResults)
        {
            InitializeComponent();
            // ToList copies the sequence so it can be counted and walked several times by the
            // builders below.
            Results = results.ToList();
            Section = section;
            SectionResults = sectionResults;

            // Makes this view's own properties, such as ShowPathoIndicator and
            // PathoIndicatorColor, the binding source for its content.
            Content.BindingContext = this;

            InitScrollViews();
            InitView();
        }
        #endregion

        #region Properties
        public List<GetCumulativeResultsResult> Results
        {
            get { return _results; }
            set
            {
                _results = value;
                OnPropertyChanged();
            }
        }

        public Dictionary<GetCumulativeResultsResult, Dictionary<string, GetCumulativeResultsResultData>> SectionResults
        {
            get { return _sectionResults; }
            set
            {
                _sectionResults = value;
                OnPropertyChanged();
            }
        }

        public GetCumulativeResultsSection Section
        {
            get { return _section; }
            set
            {
                _section = value;
                OnPropertyChanged();
            }
        }

        public bool ShowPathoIndicator
        {
            get
            {
                if (Results == null)
                {
                    return false;
                }

                // True as soon as any value of any result has a flag other than Normal.
                return Results.Any(x => SectionResults[x].Any(y => y.Value.PathoFlag != ResultPathoType.Normal));
            }
        }

        public Color PathoIndicatorColor
        {
            get
            {
                if (Results == null)
                {
                    return default;
                }

                // Precedence is VeryHigh or VeryLow first, then High or Low. For example, one Low
                // and one VeryHigh value give the HighPatho color, while only Low values give the
                // Patho color.
                if (!Results.Any(x => SectionResults[x].Any(y => y.Value.PathoFlag == ResultPathoType.VeryHigh || y.Value.PathoFlag == ResultPathoType.VeryLow)))
                {
                    if (!Results.Any(x => SectionResults[x].Any(y => y.Value.PathoFlag == ResultPathoType.High || y.Value.PathoFlag == ResultPathoType.Low)))
                    {
                        // With no High, Low, VeryHigh or VeryLow value anywhere, no indicator
                        // color is set.
                        return default;
                    }
                    return (Color)Application.Current.Resources["ResultDetail_Patho"];
                }
                return (Color)Application.Current.Resources["ResultDetail_HighPatho"];
            }
        }
        #endregion

        #region collapsed
        /// <summary>
        /// Is collapsed?
        /// </summary>
        public bool IsCollapsed
        {
            get { return _isCollapsed; }
            set
            {
                // The rotate (180 ms) and fade (400 ms) animations are started without awaiting.
                // IsVisible below switches at once.
                _isCollapsed = value;
                if (!_isCollapsed)
                {
                    accordionImage.RotateTo(0, 180, Easing.Linear);
                    accordionContent.FadeTo(1, 400, Easing.SpringIn);
                }
                else
                {
                    accordionImage.RotateTo(180, 180, Easing.Linear);
                    accordionContent.FadeTo(0, 400, Easing.SpringOut);
                }
                accordionContent.IsVisible = !_isCollapsed;
            }
        }
        #endregion

        #region ScrollViews
        private void InitScrollViews()
        {
            // Horizontal scrolling of the value header moves the value grid to the same X. The
            // grid's own Y is kept.
            scroll_ValueHeader.Scrolled += (sender, args) => {
                scroll_ValueContent.ScrollToAsync(args.ScrollX, scroll_ValueContent.ScrollY, false);
            };
            // The value grid drives both neighbours: its X goes to the header and its Y goes to
            // the name column. Each call is unanimated and not awaited.
            scroll_ValueContent.Scrolled += (sender, args) => {
                scroll_ValueHeader.ScrollToAsync(args.ScrollX, scroll_ValueHeader.ScrollY, false);
                scroll_DefinitionContent.ScrollToAsync(scroll_DefinitionContent.ScrollX, args.ScrollY, false);
            };
            scroll_DefinitionContent.Scrolled += (sender, args) => {
                scroll_ValueContent.ScrollToAsync(scroll_ValueContent.ScrollX, args.ScrollY, false);
            };
        }
        #endregion

        /// <summary>
        /// Stripe color for alternate rows. It is read from the application resources when the view
        /// is created, so that key must exist by then.
        /// </summary>
        private Color _rowBackgroundColor = (Color)Application.Current.Resources["ListBackgroundColor"];

        private void InitView()
        {
            scroll_DefinitionHeader.Content = CreateDefinitionHeaderRow();
            scroll_ValueHeader.Content = CreateValueHeaderRow();
            scroll_DefinitionContent.Content = CreateDefinitionColumn();
            scroll_ValueContent.Content = CreateValueColumn();
        }

        private ResultDefinitionHeader CreateDefinitionHeaderRow()
        {
            return new ResultDefinitionHeader();
        }

        private ResultDefinitionCell CreateDefinitionRow(GetCumulativeResultsTest resultsTest, Color color, bool isHeader = false)
        {
            return new ResultDefinitionCell(resultsTest, color, isHeader);
        }


        private ResultValueHeader CreateValueHeader(string laboratoryOrderNumber, System.DateTime reportDate)
        {
            return new ResultValueHeader(laboratoryOrderNumber, reportDate);
        }



        private StackLayout CreateValueHeaderRow()
        {
            var row = new StackLayout { Orientation = StackOrientation.Horizontal };
            Results.ForEach(x => {
                // A result without a report date gets the default DateTime in its header.
                row.Children.Add(CreateValueHeader(x.LaboratoryOrderNumber, x.ReportDate.GetValueOrDefault()));
            });

            return row;
        }
        private StackLayout CreateValueRow(string ident, GetCumulativeResultsResult resultMaxTests, Color color)
        {
            var row = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 0 };

            // The ident is looked up in each result directly, so a test ident missing from the
            // reference result still shows the values that other results hold for it.
            var resultList = new List<GetCumulativeResultsResultData>();
            foreach (var result in Results)
            {
                // A null ident, used for a request header row, or an ident this result lacks gives
                // an empty data cell. This keeps exactly one cell per result in every row, so
                // cells line up under the headers.
                if (ident != null && SectionResults[result].ContainsKey(ident))
                {
                    resultList.Add(SectionResults[result][ident]);
                }
                else
                {
                    resultList.Add(new GetCumulativeResultsResultData());
                }
            }
            resultList.ForEach(x => row.Children.Add(CreateValueCell(x, color)));

            return row;
        }

        private StackLayout CreateValueColumn()
        {
            var column = new StackLayout { Orientation = StackOrientation.Vertical };
            // Aggregate throws on an empty sequence, so with no results the value column stays
            // empty while the name column still lists every test.
            if (Results.Count > 0)
            {

                // Picks the result with the most values. On a tie the later one wins, because the
                // comparison is strict: counts 3, 5, 5 select the third result.
                var resultMaxTests = Results.Aggregate((i, j) => SectionResults[i].Count > SectionResults[j].Count ? i : j);
                var resultSectionCount = 0;
                // Rows must come out in the same order and number as in CreateDefinitionColumn, or
                // values sit beside the wrong names.
                foreach (var request in Section.Requests)
                {
                    if (!request.IsSingleTestRequest)
                    {
                        // The blank row faces the request's header cell. It is always transparent
                        // but still advances the stripe counter, as the name column does, so test
                        // rows get the same stripe on both sides.
                        column.Children.Add(CreateValueRow(null, resultMaxTests, Color.Transparent));
                        resultSectionCount++;
                        request.Tests.ForEach(test => {
                            Color color = _rowBackgroundColor;
                            // Even positions are transparent and odd positions striped. A
                            // multi-test request at the start has its header at 0, then tests at 1
                            // (striped) and 2 (transparent).
                            if (resultSectionCount % 2 == 0)
                            {
                                color = Color.Transparent;
                            }
                            column.Children.Add(CreateValueRow(test.Ident, resultMaxTests, color));
                            resultSectionCount++;
                        });
                    }
                    else
                    {
                        Color color = _rowBackgroundColor;
                        if (resultSectionCount % 2 == 0)
                        {
                            color = Color.Transparent;
                        }
                        // A single-test request gets one row keyed by the request's own ident. The
                        // name column shows one row per test for it, so the two stay level only
                        // while such a request holds one test.
                        column.Children.Add(CreateValueRow(request.Ident, resultMaxTests, color));
                        resultSectionCount++;
                    }
                }
            }
            return column;
        }

        private StackLayout CreateDefinitionColumn()
        {
            var column = new StackLayout { Orientation = StackOrientation.Vertical };
            int index = 0;
            // The index is shared across all requests, so striping alternates through the whole
            // section, not per request.
            Section.Requests.ForEach(request => {
                Color color = _rowBackgroundColor;
                if (index % 2 == 0)
                {
                    color = Color.Transparent;
                }

                // if a single test result is only containing one test it does not have a section header
                if (!request.IsSingleTestRequest)
                {
                    // Only multi-test requests get a header row, built from the request and marked
                    // as a header.
                    column.Children.Add(CreateDefinitionRow(ConvertCumulativeRequestToTest(request), color, true));
                    index++;
                }
                request.Tests.ForEach(test => {
                    color = _rowBackgroundColor;
                    if (index % 2 == 0)
                    {
                        color = Color.Transparent;
                    }
                    column.Children.Add(CreateDefinitionRow(test, color, false));
                    index++;
                });
            });
            return column;
        }

        private GetCumulativeResultsTest ConvertCumulativeRequestToTest(GetCumulativeResultsRequest request)
        {
            // Wraps a request as a test carrying only Ident and Name, so the header row can reuse
            // the definition cell.
            return new GetCumulativeResultsTest { Ident = request.Ident, Name = request.Name};
        }

        private ResultValueCell CreateValueCell(GetCumulativeResultsResultData cellData, Color color)
        {
            return new ResultValueCell(cellData, color);
        }

        #region Clicks
        private void AccordionTapped()
        {
            // Each tap flips the state, and the IsCollapsed setter runs the animations and
            // visibility change.
            IsCollapsed = !IsCollapsed;
        }

        private void Header_Clicked(object sender, System.EventArgs e)
        {
            AccordionTapped();
        }
        #endregion
    }
}
