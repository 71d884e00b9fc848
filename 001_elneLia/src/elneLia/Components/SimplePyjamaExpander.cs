/*
 * A collapsible section built as a StackLayout whose first child is a header grid and whose
 * optional second child is the content. The header grid holds an optional icon in column 0, a text
 * label or a custom header view, and a chevron in column 7. Tapping anywhere on the grid toggles
 * IsExpanded. Each IsExpanded change is handed to ExpanderHelper.UpdateExpanderAsync together with
 * the chevron, the content, the label (only when branded) and whether a tap caused it. Header
 * children are created lazily, removed when cleared, and repositioned whenever the icon appears or
 * disappears.
 */
using System;
using System.Threading.Tasks;
using elneLia.Utils;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;

namespace elneLia.Components
{
    /// <summary>
    /// Lets XAML child elements assign Content directly.
    /// </summary>
    [ContentProperty(nameof(Content))]
    public sealed class SimplePyjamaExpander : StackLayout
    {
        /// <summary>
        /// The async lambda becomes a void-returning callback, so SetValue returns before the
        /// expander update completes.
        /// </summary>
        public static readonly BindableProperty IsExpandedProperty = BindableProperty.Create(nameof(IsExpanded), typeof(bool), typeof(SimplePyjamaExpander),
            propertyChanged: async (b, o, n) => await ((SimplePyjamaExpander)b).OnIsExpandedChanged((bool)n));
        public static readonly BindableProperty HeaderIconProperty = BindableProperty.Create(nameof(HeaderIcon), typeof(FontIcon), typeof(SimplePyjamaExpander), defaultValue: FontIcon.None,
            propertyChanged: (b, o, n) => ((SimplePyjamaExpander)b).OnHeaderIconChanged((FontIcon)n));
        public static readonly BindableProperty HeaderTextProperty = BindableProperty.Create(nameof(HeaderText), typeof(string), typeof(SimplePyjamaExpander),
            propertyChanged: (b, o, n) => ((SimplePyjamaExpander)b).OnHeaderTextChanged((string)n));
        /// <summary>
        /// Toggling multiline has no state of its own to update; it just re-applies MaxLines and
        /// LineBreakMode to an existing label.
        /// </summary>
        public static readonly BindableProperty IsHeaderTextMultilineProperty = BindableProperty.Create(nameof(IsHeaderTextMultiline), typeof(bool), typeof(SimplePyjamaExpander),
            propertyChanged: (b, o, n) => ((SimplePyjamaExpander)b).UpdateHeaderLabel());
        /// <summary>
        /// Has no change callback; it is read only when IsExpanded changes, to decide whether the
        /// label is passed to the helper.
        /// </summary>
        public static readonly BindableProperty IsHeaderTextBrandedProperty = BindableProperty.Create(nameof(IsHeaderTextBranded), typeof(bool), typeof(SimplePyjamaExpander));
        public static readonly BindableProperty HeaderProperty = BindableProperty.Create(nameof(Header), typeof(View), typeof(SimplePyjamaExpander),
            propertyChanged: (b, o, n) => ((SimplePyjamaExpander)b).OnHeaderChanged((View)o, (View)n));
        public static readonly BindableProperty SecondHeaderProperty = BindableProperty.Create(nameof(SecondHeader), typeof(View), typeof(SimplePyjamaExpander),
            propertyChanged: (b, o, n) => ((SimplePyjamaExpander)b).OnSecondHeaderChanged((View)o, (View)n));
        public static readonly BindableProperty ContentProperty = BindableProperty.Create(nameof(Content), typeof(View), typeof(SimplePyjamaExpander),
            propertyChanged: (b, o, n) => ((SimplePyjamaExpander)b).OnContentChanged((View)o, (View)n));

        private readonly PyjamaGrid _headerPyjamaGrid;
        private FontAwesomeIcon _headerIcon;
        private Label _headerLabel;
        private readonly ChevronIcon _headerChevronIcon;

        /// <summary>
        /// True only while the tap command flips IsExpanded, which separates user taps from
        /// programmatic or binding changes.
        /// </summary>
        private bool _isExpandedChangedByUser;

        /// <summary>
        /// Content is assigned last, so OnContentChanged sets its initial visibility from the
        /// IsExpanded value already stored.
        /// </summary>
        public SimplePyjamaExpander(FontIcon headerIcon, string headerText, View content, bool isExpanded) : this()
        {
            HeaderIcon = headerIcon;
            HeaderText = headerText;
            IsExpanded = isExpanded;
            Content = content;
        }

        public SimplePyjamaExpander()
        {
            _state = ExpandState.Collapsed;
            _headerPyjamaGrid = new PyjamaGrid();
            // The grid has a single auto-height row; every header child is placed in row 0.
            _headerPyjamaGrid.AddRow(GridLength.Auto);

            _headerChevronIcon = new ChevronIcon { HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center };
            _headerChevronIcon.SetValue(Grid.RowProperty, 0);
            _headerChevronIcon.SetValue(Grid.ColumnProperty, 7);
            _headerPyjamaGrid.Children.Add(_headerChevronIcon);

            _headerPyjamaGrid.GestureRecognizers.Add(new TapGestureRecognizer()
            {
                Command = new Command(() =>
                {
                    // The callback reads this flag synchronously, before its first await, so the
                    // helper sees true for this toggle. The finally block resets the flag even if
                    // the property change throws.
                    _isExpandedChangedByUser = true;
                    try
                    {
                        IsExpanded = !IsExpanded;
                    }
                    finally
                    {
                        _isExpandedChangedByUser = false;
                    }
                })
            });
            Children.Add(_headerPyjamaGrid);
        }

        public bool IsExpanded
        {
            get => (bool)GetValue(IsExpandedProperty);
            set => SetValue(IsExpandedProperty, value);
        }

        private async Task OnIsExpandedChanged(bool isExpanded)
        {
            // A null label is passed unless IsHeaderTextBranded is set.
            await ExpanderHelper.UpdateExpanderAsync(isExpanded, _headerChevronIcon, Content, IsHeaderTextBranded ? _headerLabel : null, _isExpandedChangedByUser);
            State = ExpandState.Expanded;
        }

        private ExpandState _state;

        /// <summary>
        /// A plain CLR property with a private setter, not a BindableProperty. PropertyChanged is
        /// raised only when the value actually differs.
        /// </summary>
        public ExpandState State
        {
            get => _state;
            private set
            {
                if (_state != value)
                {
                    _state = value;
                    OnPropertyChanged(nameof(State));
                }
            }
        }

        public FontIcon HeaderIcon
        {
            get => (FontIcon)GetValue(HeaderIconProperty);
            set => SetValue(HeaderIconProperty, value);
        }

        /// <summary>
        /// The icon view is created on the first non-None value and reused after that; None removes
        /// it. The label is then repositioned, because the icon takes column 0 and pushes the text
        /// to column 1.
        /// </summary>
        private void OnHeaderIconChanged(FontIcon icon)
        {
            if (!icon.IsNone)
            {
                if (_headerIcon == null)
                {
                    _headerIcon = new FontAwesomeIcon { TextColor = StyleUtils.BrandIconColor, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center };
                    _headerIcon.SetValue(Grid.RowProperty, 0);
                    _headerIcon.SetValue(Grid.ColumnProperty, 0);
                    _headerPyjamaGrid.Children.Add(_headerIcon);
                }
                _headerIcon.Icon = icon;
            }
            else if (_headerIcon != null)
            {
                _headerPyjamaGrid.Children.Remove(_headerIcon);
                _headerIcon = null;
            }
            UpdateHeaderLabel();
        }

        public string HeaderText
        {
            get => (string)GetValue(HeaderTextProperty);
            set => SetValue(HeaderTextProperty, value);
        }

        /// <summary>
        /// Null or whitespace text removes the label entirely rather than showing an empty one.
        /// </summary>
        private void OnHeaderTextChanged(string newHeaderText)
        {
            if (!string.IsNullOrWhiteSpace(newHeaderText))
            {
                if (_headerLabel == null)
                {
                    _headerLabel = new Label()
                    {
                        Style = StyleUtils.ExpanderHeaderTextStyle,
                        Margin = StyleUtils.VerticalViewPadding,
                        MaxLines = 1,
                        LineBreakMode = LineBreakMode.TailTruncation,
                        AutomationId = $"{nameof(SimplePyjamaExpander)}_HeaderLabel"
                    };
                    // This positions and styles the label according to the current icon and
                    // multiline settings before it becomes visible.
                    UpdateHeaderLabel();
                    // Insert(0) puts the label first in the header grid's child list, ahead of the
                    // chevron and any icon.
                    _headerPyjamaGrid.Children.Insert(0, _headerLabel);
                }
                // Runs on every non-blank change, including when the label already exists.
                _headerLabel.Text = newHeaderText;
            }
            else
            {
                if (_headerLabel != null)
                {
                    _headerPyjamaGrid.Children.Remove(_headerLabel);
                    _headerLabel = null;
                }
            }
        }

        private void UpdateHeaderLabel()
        {
            // When there is no text label, for example when a custom Header is used, there is
            // nothing to adjust.
            if (_headerLabel == null)
            {
                return;
            }

            UpdateHeaderContentPosition(_headerLabel);

            if (IsHeaderTextMultiline)
            {
                // A MaxLines of -1 removes the line limit, so the text wraps over as many lines as
                // it needs.
                _headerLabel.MaxLines = -1;
                _headerLabel.LineBreakMode = LineBreakMode.WordWrap;
            }
            else
            {
                _headerLabel.MaxLines = 1;
                _headerLabel.LineBreakMode = LineBreakMode.TailTruncation;
            }
        }

        /// <summary>
        /// Worked example: with no icon the view starts at column 0 and spans 7 columns (0–6); with
        /// an icon it starts at column 1 and spans 6 columns (1–6). In both cases column 7 stays
        /// free for the chevron.
        /// </summary>
        private void UpdateHeaderContentPosition(View header)
        {
            if (header == null)
            {
                return;
            }

            header.SetValue(Grid.RowProperty, 0);
            if (HeaderIcon.IsNone)
            {
                header.SetValue(Grid.ColumnProperty, 0);
                header.SetValue(Grid.ColumnSpanProperty, 7);
            }
            else
            {
                header.SetValue(Grid.ColumnProperty, 1);
                header.SetValue(Grid.ColumnSpanProperty, 6);
            }
        }

        public bool IsHeaderTextMultiline
        {
            get => (bool)GetValue(IsHeaderTextMultilineProperty);
            set => SetValue(IsHeaderTextMultilineProperty, value);
        }

        public bool IsHeaderTextBranded
        {
            get => (bool)GetValue(IsHeaderTextBrandedProperty);
            set => SetValue(IsHeaderTextBrandedProperty, value);
        }

        public View Header
        {
            get => (View)GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }

        private void OnHeaderChanged(View oldHeader, View newHeader)
        {
            // Clearing HeaderText removes any text label, so a custom header takes the text
            // header's place instead of sharing the grid with it.
            HeaderText = null;
            if (oldHeader != null)
            {
                _headerPyjamaGrid.Children.Remove(oldHeader);
            }
            if (newHeader != null)
            {
                // The custom header is positioned only at this point; later icon changes call
                // UpdateHeaderLabel, which adjusts only the text label.
                UpdateHeaderContentPosition(newHeader);
                _headerPyjamaGrid.Children.Insert(0, newHeader);
            }
        }

        public View SecondHeader
        {
            get => (View)GetValue(SecondHeaderProperty);
            set => SetValue(SecondHeaderProperty, value);
        }

        /// <summary>
        /// Unlike Header, the second header gets no row or column assignment here, so it keeps
        /// whatever Grid attached values it already carries.
        /// </summary>
        private void OnSecondHeaderChanged(View oldHeader, View newHeader)
        {
            if (oldHeader != null)
            {
                _headerPyjamaGrid.Children.Remove(oldHeader);
            }
            if (newHeader != null)
            {
                _headerPyjamaGrid.Children.Insert(0, newHeader);
            }
        }

        public View Content
        {
            get => (View)GetValue(ContentProperty);
            set => SetValue(ContentProperty, value);
        }

        /// <summary>
        /// The content is a direct child of the StackLayout, placed after the header grid.
        /// </summary>
        private void OnContentChanged(View oldContent, View newContent)
        {
            if (oldContent != null)
            {
                Children.Remove(oldContent);
            }
            if (newContent != null)
            {
                // This sets only the initial visibility; later IsExpanded changes pass Content to
                // ExpanderHelper.
                newContent.IsVisible = IsExpanded;
                Children.Add(newContent);
            }
        }
    }
}
