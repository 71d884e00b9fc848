/*
 * Builds a tappable expander header on top of the eight-column PyjamaGrid. It has one star-sized
 * row, a chevron in the last column, and an optional icon, text label or custom Header view in the
 * columns before it. A tap flips IsExpanded. The changing callback moves State to Expanding or
 * Collapsing, and the changed callback awaits ExpanderHelper's animation of the chevron (and of
 * the label when IsHeaderTextBranded is set) before setting State to Expanded or Collapsed. The
 * icon, label and Header are created or placed by their property callbacks, either into grid cells
 * or, in tablet mode, into a horizontal StackLayout in the grid's first columns. Adds skip views
 * already present and removals search both parents, so the update methods can be rerun on every
 * property change.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;

using elneLia.Utils;

namespace elneLia.Components
{
    public sealed class PyjamaExpanderHeader : PyjamaGrid
    {
        #region Creation and destruction

        /// <summary>
        /// Starts collapsed with one star row; the base constructor has already created eight
        /// columns, so column 7 is the last one and holds the chevron, leaving columns 0 to 6 for
        /// header content.
        /// </summary>
        [SuppressMessage ("CodeQuality", "IDE0051: Remove unused private members", Justification = "Utilized by the expansion container invoked from Xaml")]
        public PyjamaExpanderHeader()
        {
            _state = ExpandState.Collapsed;

            AddRow (GridLength.Star);

            _chevronIcon = new ChevronIcon
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
            };
            _chevronIcon.SetValue(Grid.RowProperty, 0);
            _chevronIcon.SetValue(Grid.ColumnProperty, 7);
            Children.Add (_chevronIcon);
            // The recognizer is on the whole grid, so a tap anywhere on the header toggles
            // expansion.
            GestureRecognizers.Add
                (
                    new TapGestureRecognizer
                    {
                        Command = new Command(ToogleIsExpanded),
                    }
                );
        }

        #endregion

        #region Visibility state handling management

        /// <summary>
        /// Flipping the bindable value fires the changing callback before the new value is stored
        /// and the changed callback after it.
        /// </summary>
        private void ToogleIsExpanded()
        {
            IsExpanded = !IsExpanded;
        }

        #endregion

        #region Data-bindable properties - Expansion

        /// <summary>
        /// The changed lambda is async, but the delegate it is assigned to returns void, so
        /// SetValue returns while the animation is still running, and State stays Expanding or
        /// Collapsing until the await completes.
        /// </summary>
        public static readonly BindableProperty IsExpandedProperty = BindableProperty.Create(nameof(IsExpanded), typeof(bool), typeof(PyjamaExpanderHeader), null, BindingMode.OneWay, propertyChanged: async (b, o, n) => await ((PyjamaExpanderHeader)b).OnIsExpandedChanged((bool)n), propertyChanging: (b, o, n) => ((PyjamaExpanderHeader)b).OnIsExpandedChanging((bool)n));

        /// <summary>
        /// State moves Collapsed, Expanding, Expanded, Collapsing, back to Collapsed; outside the
        /// constructor it is set only by the two IsExpanded callbacks.
        /// </summary>
        private ExpandState _state;
        public ExpandState State
        {
            get => _state;
            private set
            {
                // PropertyChanged is raised only on a real change, so bound consumers see each
                // transition once.
                if(_state != value)
                {
                    _state = value;
                    OnPropertyChanged(nameof(State));
                }
            }
        }
        
        public bool IsExpanded
        {
            get => (bool)GetValue(IsExpandedProperty);
            set => SetValue(IsExpandedProperty, value);
        }

        private void OnIsExpandedChanging(bool isExpanding)
        {
            State = isExpanding
                ? ExpandState.Expanding
                : ExpandState.Collapsing;
        }
        
        /// <summary>
        /// The label is handed to the animation only if IsHeaderTextBranded is true when the change
        /// happens; otherwise only the chevron is animated.
        /// </summary>
        private async System.Threading.Tasks.Task OnIsExpandedChanged(bool isExpanded)
        {
            await ExpanderHelper.UpdateExpanderAsync
                (
                    isExpanded, 
                    _chevronIcon, null, IsHeaderTextBranded ? _headerLabel : null, animate: true
                );
            // Assigned after the await, so Expanded or Collapsed is reported only once the
            // animation has finished.
            State = isExpanded
                ? ExpandState.Expanded
                : ExpandState.Collapsed;
        }

        #endregion

        #region Header Icon and Text

        #region HeaderIcon

        /// <summary>
        /// The default is FontIcon.None, so no icon view exists until a non-None icon is set.
        /// </summary>
        public static readonly BindableProperty HeaderIconProperty = BindableProperty.Create(nameof(HeaderIcon), typeof(FontIcon), typeof(PyjamaExpanderHeader), FontIcon.None, BindingMode.OneWay, propertyChanged: (b, _, n) => ((PyjamaExpanderHeader)b).OnHeaderIconChanged((FontIcon)n));
        public FontIcon HeaderIcon
        {
            get => (FontIcon)GetValue(HeaderIconProperty);
            set => SetValue(HeaderIconProperty, value);
        }

        /// <summary>
        /// Creates the icon view once with the brand colour and reuses it for later icons; setting
        /// None removes it from whichever parent holds it and drops the reference. The label and
        /// the custom Header are then placed again because their column and span depend on whether
        /// an icon is set.
        /// </summary>
        private void OnHeaderIconChanged(FontIcon icon) 
        {
            if(!icon.IsNone)
            {
                _headerIcon ??= new FontAwesomeIcon
                {
                    TextColor = StyleUtils.BrandIconColor,
                    VerticalOptions = LayoutOptions.Center,
                };
                _headerIcon.Icon = icon;
                UpdateHeaderIcon();
            }
            else if (_headerIcon != null)
            {
                RemoveView(_headerIcon);
                _headerIcon = null;
            }
            UpdateHeaderLabel();
            UpdateHeaderContentPosition(Header);
        }
        
        /// <summary>
        /// In tablet mode the icon's grid cell and horizontal alignment are cleared and it is
        /// inserted at the front of the horizontal stack so it comes before the text. Otherwise it
        /// sits centered in row 0, column 0.
        /// </summary>
        private void UpdateHeaderIcon()
        {
            if(_headerIcon == null)
            {
                return;
            }
            if(IsTabletMode)
            {
                ClearGridPosition(_headerIcon);
                _headerIcon.ClearValue(HorizontalOptionsProperty);
                EnsureHeaderViewAddedOnTablet(_headerIcon, first: true);
            }
            else
            {
                _headerIcon.HorizontalOptions = LayoutOptions.Center;
                _headerIcon.SetValue(Grid.RowProperty, 0);
                _headerIcon.SetValue(Grid.ColumnProperty, 0);
                EnsureHeaderViewAdded(_headerIcon);
            }
        }
        
        #endregion

        #region HeaderLabel

        public static readonly BindableProperty HeaderTextProperty = BindableProperty.Create(nameof(HeaderText), typeof(string), typeof(PyjamaExpanderHeader), default(string), BindingMode.OneWay, propertyChanged: (b, _, n) => ((PyjamaExpanderHeader)b).OnHeaderTextChanged((string)n));
        public string HeaderText
        {
            get => (string)GetValue(HeaderTextProperty);
            set => SetValue(HeaderTextProperty, value);
        }
        
        /// <summary>
        /// Null, empty or whitespace text removes the label instead of showing an empty one. Other
        /// text creates the label once, with single-line tail truncation, and replaces its text.
        /// </summary>
        private void OnHeaderTextChanged(string newHeaderText)
        {
            if(!string.IsNullOrWhiteSpace(newHeaderText))
            {
                _headerLabel ??= new Label
                {
                    AutomationId = nameof(PyjamaExpanderHeader) + "_HeaderLabel",
                    Style = StyleUtils.ExpanderHeaderTextStyle,
                    Padding = StyleUtils.VerticalViewPadding,
                    VerticalTextAlignment = TextAlignment.Center,
                    MaxLines = 1,
                    LineBreakMode = LineBreakMode.TailTruncation,
                };
                _headerLabel.Text = newHeaderText;
                UpdateHeaderLabel();
            }
            else if(_headerLabel != null)
            {
                RemoveView(_headerLabel);
                _headerLabel = null;
            }
        }
        
        /// <summary>
        /// Places the label again and reapplies its wrap mode, so it can be called after any change
        /// to the icon, tablet mode or multiline setting; it does nothing while no label exists.
        /// </summary>
        private void UpdateHeaderLabel()
        {
            if(_headerLabel == null)
            {
                return;
            }
            UpdateHeaderContentPosition(_headerLabel);

            if(IsHeaderTextMultiline)
            {
                // A MaxLines of -1 removes the line limit so word wrapping can make the header
                // taller.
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
        /// Places the text label or a custom Header view. In tablet mode it is appended to the
        /// stack after any icon and stretched with FillAndExpand. Otherwise it goes in row 0 and
        /// its span ends before the chevron: with no icon it gets column 0 span 7 (columns 0 to 6),
        /// and with an icon it gets column 1 span 6 (columns 1 to 6).
        /// </summary>
        private void UpdateHeaderContentPosition(View? header)
        {
            if(header == null)
            {
                return;
            }
            if(IsTabletMode)
            {
                ClearGridPosition(header);
                EnsureHeaderViewAddedOnTablet(header);
                header.HorizontalOptions = LayoutOptions.FillAndExpand;
            }
            else
            {
                header.SetValue(Grid.RowProperty, 0);
                if(HeaderIcon.IsNone)
                {
                    header.SetValue(Grid.ColumnProperty, 0);
                    header.SetValue(Grid.ColumnSpanProperty, 7 /*maximum number of views*/);
                }
                else
                {
                    header.SetValue(Grid.ColumnProperty, 1);
                    header.SetValue(Grid.ColumnSpanProperty, 6);
                }
                EnsureHeaderViewAdded(header);
            }
        }

        /// <summary>
        /// Changing this only affects line handling; a label created later picks up the setting
        /// when OnHeaderTextChanged calls UpdateHeaderLabel.
        /// </summary>
        public static readonly BindableProperty IsHeaderTextMultilineProperty = BindableProperty.Create(nameof(IsHeaderTextMultiline), typeof(bool), typeof(PyjamaExpanderHeader), null, BindingMode.OneWay, propertyChanged: (b, _, _) => ((PyjamaExpanderHeader)b).UpdateHeaderLabel());
        public bool IsHeaderTextMultiline
        {
            get => (bool)GetValue(IsHeaderTextMultilineProperty);
            set => SetValue(IsHeaderTextMultilineProperty, value);
        }
        
        #endregion

        /// <summary>
        /// Has no change callback; it is read only when IsExpanded changes, to decide whether the
        /// label takes part in the animation.
        /// </summary>
        public static readonly BindableProperty IsHeaderTextBrandedProperty = BindableProperty.Create(nameof(IsHeaderTextBranded), typeof(bool), typeof(PyjamaExpanderHeader), null, BindingMode.OneWay);
        public bool IsHeaderTextBranded
        {
            get => (bool)GetValue(IsHeaderTextBrandedProperty);
            set => SetValue(IsHeaderTextBrandedProperty, value);
        }

        #endregion

        #region Header

        public static readonly BindableProperty HeaderProperty = BindableProperty.Create(nameof(Header), typeof(View), typeof(PyjamaExpanderHeader), default(View), BindingMode.OneWay, propertyChanged: (b, o, n) => ((PyjamaExpanderHeader)b).OnHeaderChanged((View?)o, (View?)n));

        public View? Header
        {
            get => (View)GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }

        /// <summary>
        /// Setting HeaderText to null runs its callback, which removes any text label, so a custom
        /// Header replaces the text. The old view is then detached from the grid or the tablet
        /// stack before the new one is placed.
        /// </summary>
        private void OnHeaderChanged(View? oldHeader, View? newHeader)
        {
            HeaderText = null;

            if(oldHeader != null)
            {
                RemoveView(oldHeader);
            }
            
            if(newHeader != null)
            {
                UpdateHeaderContentPosition(newHeader);
            }
        }

        #endregion
        
        #region Tablet UI

        /// <summary>
        /// Switching tablet awareness on or off moves every header view through
        /// RelayoutHeaderViews.
        /// </summary>
        public static readonly BindableProperty IsTabletModeAwareProperty = BindableProperty.Create(nameof(IsTabletModeAware), typeof(bool), typeof(PyjamaExpanderHeader), null, BindingMode.OneWay, propertyChanged: (b, _, _) => ((PyjamaExpanderHeader)b).RelayoutHeaderViews());

        /// <summary>
        /// Moves the icon, label and custom Header between the grid and the tablet stack.
        /// </summary>
        private void RelayoutHeaderViews()
        {
            // All three views are detached first so each can move between the grid and the stack.
            // They are then reattached in this order, so the icon is inserted at the front before
            // the label and the Header are appended.
            RemoveView(_headerIcon);
            RemoveView(_headerLabel);
            RemoveView(Header);
            UpdateHeaderIcon();
            UpdateHeaderLabel();
            UpdateHeaderContentPosition(Header);
        }
        
        /// <summary>
        /// Tablet layout needs both the opt-in property and StyleUtils reporting a wide horizontal
        /// screen; the screen check is made each time this is read.
        /// </summary>
        private bool IsTabletMode => IsTabletModeAware && StyleUtils.IsWideHorizontalScreenMode;

        public bool IsTabletModeAware
        {
            get => (bool)GetValue(IsTabletModeAwareProperty);
            set => SetValue(IsTabletModeAwareProperty, value);
        }

        /// <summary>
        /// Creates the horizontal stack on first use in tablet mode, places it in row 0 spanning
        /// columns 0 to 5, and adds it to the grid once; later calls return the same instance.
        /// </summary>
        private StackLayout EnsureTabletHeaderContainer()
        {
            if(_tabletHeaderContainer == null)
            {
                _tabletHeaderContainer = new StackLayout
                {
                   Orientation = StackOrientation.Horizontal,
                   Spacing = StyleUtils.ViewSpacing,
                };
                _tabletHeaderContainer.SetValue(Grid.RowProperty, 0);
                _tabletHeaderContainer.SetValue(Grid.ColumnProperty, 0);
                _tabletHeaderContainer.SetValue(Grid.ColumnSpanProperty, 6);
                Children.Add(_tabletHeaderContainer);
            }
            return _tabletHeaderContainer;
        }

        private void EnsureHeaderViewAdded(View? view)
        {
            EnsureHeaderViewAdded(Children, view, false);
        }

        private void EnsureHeaderViewAddedOnTablet(View? view, bool first = false)
        {
            var container = EnsureTabletHeaderContainer();
            EnsureHeaderViewAdded(container.Children, view, first);
        }

        /// <summary>
        /// Null views and views already in the target list are skipped, so repeated update calls
        /// add no duplicates. With first set, the view is inserted at index 0; otherwise it is
        /// appended.
        /// </summary>
        private void EnsureHeaderViewAdded(IList<View> container, View? view, bool first)
        {
            if(view != null && !container.Contains(view))
            {
                if(first)
                {
                    container.Insert(0, view);
                }
                else
                {
                    container.Add(view);
                }
            }
        }
        
        /// <summary>
        /// Searches the grid's own children first and then the tablet stack, so callers need not
        /// know which layout holds the view; a null view or one in neither list is ignored.
        /// </summary>
        private void RemoveView(View? view)
        {
            if(view == null)
            {
                return;
            }
            if(Children.Contains(view))
            {
                Children.Remove(view);
            }
            else if(_tabletHeaderContainer?.Children.Contains(view) == true)
            {
                _tabletHeaderContainer.Children.Remove(view);
            }
        }

        /// <summary>
        /// Clears row, column and span so values from the grid layout don't stay on a view that
        /// moves into the stack.
        /// </summary>
        private void ClearGridPosition(View view)
        {
            view.ClearValue(Grid.RowProperty);
            view.ClearValue(Grid.ColumnProperty);
            view.ClearValue(Grid.ColumnSpanProperty);
        }
        #endregion
        #region Views

        /// <summary>
        /// Created when first needed and set back to null when the icon or text is cleared; null
        /// means the view is not shown.
        /// </summary>
        private FontAwesomeIcon? _headerIcon;
        private Label? _headerLabel;
        private StackLayout? _tabletHeaderContainer;
        private readonly ChevronIcon _chevronIcon;
        #endregion
    }
}
