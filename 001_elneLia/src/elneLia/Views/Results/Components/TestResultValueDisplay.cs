using Xamarin.Forms;
using elneLia.Utils;
using StyleUtils = elneLia.Utils.StyleUtils;
using elneLia.Services;

namespace elneLia.Views.Results.Components
{
    /// <summary>
    /// A view for displaying a <see cref="TestResultValueViewModel"/> object.
    /// </summary>
    public class TestResultValueDisplay : StackLayout
    {
        /// <summary>
        /// The typical width of this control.
        /// </summary>
        public const double DefaultWidth = 80;

        /// <summary>
        /// The text size for displaying values.
        /// </summary>
        private static readonly double SmallValueTextSize = StyleUtils.GetFontSize("TestResultValueSmallTextSize");

        /// <summary>
        /// The text size for displaying values.
        /// </summary>
        private static readonly double ValueTextSize = StyleUtils.GetFontSize("TestResultValueTextSize");

        /// <summary>
        /// Whether to include the test's item-index with the value text. This is useful for debugging the outlier/agreement thing.
        /// </summary>
        private const bool UseDebugIndex = false;

        /// <summary>
        /// Creates an instance of this class.
        /// </summary>
        public TestResultValueDisplay()
        {
            // A fixed id lets UI tests find the control; the child label and graph get ids built
            // from it.
            this.AutomationId = nameof(TestResultValueDisplay);
        }

        /// <summary>
        /// Every change of Data rebuilds the label and graph at once, so setting the same data
        /// object again does not refresh the view.
        /// </summary>
        public static readonly BindableProperty DataProperty = BindableProperty.Create(nameof(Data), typeof(TestResultValueViewModel), typeof(TestResultValueDisplay), null, BindingMode.OneWay, null,
            (s, o, n) => ((TestResultValueDisplay)s).UpdateView());

        /// <summary>
        /// The value to display.
        /// </summary>
        public TestResultValueViewModel Data
        {
            get => (TestResultValueViewModel)GetValue(DataProperty);
            set => SetValue(DataProperty, value);
        }

        /// <summary>
        /// The label that displays the value text.  Null if no value.
        /// </summary>
        private Label _label;

        /// <summary>
        /// The graph for the value's position within its pathology levels.
        /// </summary>
        private TestResultValueGraph _graph;

        /// <summary>
        /// Builds or updates the label and the graph for the current Data. Children are created
        /// only on first need and are hidden, never removed, so later updates reuse them.
        /// </summary>
        private void UpdateView()
        {
            TestResultValueViewModel data = this.Data;
            // With no index the value text carries no index prefix.
            int? itemIndex = null;
            if (data is null || data.IsEmpty)
            {
                // Null or empty data hides both children, but they stay in Children for the next
                // value.
                HideValueLabel();
                HideGraph();
                if (itemIndex.HasValue) // for debugging, we still want to show the label when there is an index
                {
                    Label label = EnsureLabel();
                    label.Style = StyleUtils.LabelStyle;
                    label.FontSize = ValueTextSize;
                    label.Text = $"[{itemIndex}]";
                }
            }
            else
            {
                // Compose the string to display.
                string valueText = data.Value?.ToString() ?? data.ValueText ?? "";
                // The unit is added only when there is value text, so a unit is never shown alone.
                // A null unit leaves a trailing space, for example "5.2 ".
                valueText = !string.IsNullOrEmpty(valueText) ? valueText + ' ' + data.Unit : valueText;
                if (itemIndex.HasValue)
                {
                    valueText = $"[{itemIndex}] {valueText}";
                }

                // Decide whether to display the graph with the label.
                bool isGraphVisible = false;
                // The graph is a user setting and is never shown when it is turned off.
                if (LocalstorageService.IsTestResultGraphDisplayEnabled())
                {
                    // A pathological value always gets the graph; its marker then sits at the
                    // middle of its level's stripe.
                    if (data.IsPathological)
                    {
                        isGraphVisible = true;
                    }
                    else if (!(data.Value <= data.NormalLow) && !(data.Value >= data.NormalHigh) // a non-pathological value outside its normal range shows no graph
                        && data.NormalLow is not null && data.NormalHigh is not null              // a graph needs a complete normal range
                        && (data.Value is not null || !string.IsNullOrEmpty(data.ValueText)))
                    {
                        // A null Value makes both comparisons false, so a text-only value passes
                        // the range test. The graph then shows the stripes, and its marker gets an
                        // empty rectangle.
                        isGraphVisible = true;
                    }
                }

                // Display the value text
                if (!string.IsNullOrEmpty(valueText))
                {
                    // The label is created or updated before the graph. On first use this places
                    // it first in the stack, above the graph.
                    InitializeLabel(valueText, data, isGraphVisible).IsVisible = true;
                }
                else
                {
                    // Blank text hides the label, but the graph may still be shown.
                    HideValueLabel();
                }

                // Display the graph
                if (isGraphVisible) 
                {
                    // Setting Data on the graph makes it lay out its marker again.
                    TestResultValueGraph graph = EnsureGraph();
                    graph.Data = data;
                    graph.IsVisible = true;
                }
                else
                {
                    HideGraph();
                }
            }
        }

        /// <summary>
        /// Sets up the label for displaying the current value text.
        /// </summary>
        private Label InitializeLabel(string valueText, TestResultValueViewModel data, bool isGraphVisible)
        {
            // The high or low icon appears only when no graph is shown. When the graph is visible,
            // it already shows the level, and the text is drawn smaller.
            Label label = EnsureLabel();
            if (data.IsPathological && data.UsesPathologicalHighOrLowIndicator && !isGraphVisible)
            {
                // FormattedText is a new object each time; the plain branch below sets Text
                // instead.
                label.FormattedText = new FormattedString()
                {
                    Spans =
                    {
                        new Span  // The value
                        {
                            // Turning off the pathological color keeps the icon but draws the
                            // value in normal text style.
                            Style = data.UsesPathologicalTextColor ? PathologyLevelHelper.PathologicalValueSpanStyle : StyleUtils.TextSpanStyle,
                            FontSize = ValueTextSize,
                            Text = valueText
                        },
                        new Span  // A separator
                        {
                            Style = StyleUtils.SpanSeparator,
                            Text = "X"
                        },
                        new Span  // An icon
                        {
                            Style = StyleUtils.SpanIcon,
                            TextColor = PathologyLevelHelper.PathologicalValueTextColor,
                            Text = PathologyLevelHelper.IsHighOrVeryHigh(data.PathoLevel) ?
                                FontIcon.SlimPathologicalHighIndicator.Unicode :
                                FontIcon.SlimPathologicalLowIndicator.Unicode
                        }
                    }
                };
            }
            else // display plain value text [if it has a normal pathology level flag, present it correctly]
            {
                // A pathological value with no icon can still show its level by text color alone.
                label.Style = data.IsPathological && data.UsesPathologicalTextColor ? PathologyLevelHelper.PathologicalValueTextStyle : StyleUtils.LabelStyle;
                // Smaller text leaves room for the graph under the label in the same width.
                label.FontSize = (isGraphVisible ? SmallValueTextSize : ValueTextSize);
                label.Text = valueText;
            }

            return label;
        }

        /// <summary>
        /// Gets the <see cref="_label"/> if it exists, or else creates and assigns it.
        /// </summary>
        private Label EnsureLabel()
        {
            // Created once and added to Children once. Later calls reuse it, so the label never
            // appears twice.
            if (_label is null)
            {
                _label = new Label()
                {
                    AutomationId = nameof(TestResultValueDisplay) + "_Label",
                    HorizontalTextAlignment = TextAlignment.Center
                };
                Children.Add(_label);
            }

            return _label;
        }

        /// <summary>
        /// Ensures <see cref="_label"/> is hidden.
        /// </summary>
        private void HideValueLabel()
        {
            // Nothing to hide before the label has been created.
            if (_label is not null)
            {
                _label.IsVisible = false;
            }
        }

        /// <summary>
        /// Gets the <see cref="_graph"/> if it exists, or else creates and assigns it.
        /// </summary>
        private TestResultValueGraph EnsureGraph()
        {
            // Created once on first need; later calls reuse the same graph.
            if (_graph is null)
            {
                _graph = new TestResultValueGraph();
                Children.Add(_graph);
            }

            return _graph;
        }

        /// <summary>
        /// Ensures <see cref="_graph"/> is hidden.
        /// </summary>
        private void HideGraph()
        {
            if (_graph is not null)
            {
                _graph.IsVisible = false;
            }
        }
    }
}
