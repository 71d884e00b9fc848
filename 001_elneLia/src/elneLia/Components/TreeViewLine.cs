/*
 * Builds the markings from a two-row grid: the upper line fills the top half, the lower line the
 * bottom half, and the marker spans both rows, centred on the middle where the halves meet. The
 * lines fill their halves to the top and bottom edges of the row, so a child's upper line
 * continues the lower line of the row above. Each of the three flags reruns UpdateLines on change
 * and UpdateLines reads all three, so the order in which they are set does not change the result.
 * IsHorizontallyCentered only moves the whole grid.
 */
using elneLia.Utils;
using Xamarin.Forms;

namespace elneLia.Components
{
    /// <summary>
    /// Draws the tree lines of a list row: a parent row gets a start dot with a line down to its children,
    /// a child row a line from the row above, which ends in a dot on the last child.
    /// </summary>
    public sealed class TreeViewLine : Grid
    {
        /// <summary>
        /// LineWidth is each line's width; MarkerSize also sets this grid's width, so the marker,
        /// not the line, decides how wide the column is.
        /// </summary>
        const double LineWidth = 1;
        const double MarkerSize = 10;

        readonly BoxView _upperLine;
        readonly BoxView _lowerLine;
        readonly FontAwesomeIcon _marker;

        public static readonly BindableProperty IsParentProperty = BindableProperty.Create(
                nameof(IsParent),
                typeof(bool),
                typeof(TreeViewLine),
                false,
                propertyChanged: (b, o, n) => (b as TreeViewLine).UpdateLines());

        public static readonly BindableProperty IsChildProperty = BindableProperty.Create(
                nameof(IsChild),
                typeof(bool),
                typeof(TreeViewLine),
                false,
                propertyChanged: (b, o, n) => (b as TreeViewLine).UpdateLines());

        public static readonly BindableProperty IsLastChildProperty = BindableProperty.Create(
                nameof(IsLastChild),
                typeof(bool),
                typeof(TreeViewLine),
                false,
                propertyChanged: (b, o, n) => (b as TreeViewLine).UpdateLines());

        public static readonly BindableProperty IsHorizontallyCenteredProperty = BindableProperty.Create(
                nameof(IsHorizontallyCentered),
                typeof(bool),
                typeof(TreeViewLine),
                true,
                propertyChanged: (b, o, n) => (b as TreeViewLine).UpdateAlignment());

        public TreeViewLine()
        {
            // No spacing, so the two halves meet in the middle without a gap between the lines.
            RowSpacing = 0;
            ColumnSpacing = 0;
            WidthRequest = MarkerSize;
            // Taps go through to the row below instead of stopping at the lines.
            InputTransparent = true;
            // Two equal star rows: for a row 40 high each line is 20 high, and they meet at 20,
            // where the marker's centre sits.
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            _upperLine = CreateLine();
            _lowerLine = CreateLine();
            _marker = new FontAwesomeIcon
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };

            Children.Add(_upperLine, 0, 0);
            Children.Add(_lowerLine, 0, 1);
            // Added last, so the marker is drawn over the ends of the lines where they meet.
            Children.Add(_marker, 0, 0);
            SetRowSpan(_marker, 2);

            // Change callbacks fire only when a value changes, so the defaults are applied here;
            // with every flag false nothing is visible.
            UpdateAlignment();
            UpdateLines();
        }

        public bool IsParent
        {
            get => (bool)GetValue(IsParentProperty);
            set => SetValue(IsParentProperty, value);
        }

        public bool IsChild
        {
            get => (bool)GetValue(IsChildProperty);
            set => SetValue(IsChildProperty, value);
        }

        public bool IsLastChild
        {
            get => (bool)GetValue(IsLastChildProperty);
            set => SetValue(IsLastChildProperty, value);
        }

        /// <summary>
        /// Centres the line in the space it gets; otherwise it stays at the start.
        /// </summary>
        public bool IsHorizontallyCentered
        {
            get => (bool)GetValue(IsHorizontallyCenteredProperty);
            set => SetValue(IsHorizontallyCenteredProperty, value);
        }

        static BoxView CreateLine()
        {
            return new BoxView
            {
                WidthRequest = LineWidth,
                Color = StyleUtils.TreeViewLineColor,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Fill
            };
        }

        void UpdateAlignment()
        {
            // Only the grid's own placement changes; inside it the lines and marker stay centred
            // in its width.
            HorizontalOptions = IsHorizontallyCentered ? LayoutOptions.Center : LayoutOptions.Start;
        }

        void UpdateLines()
        {
            // A row that is neither parent nor child shows nothing.
            _upperLine.IsVisible = IsChild;
            // Parent: lower line and start dot. Child that is not last: both lines, no dot. Last
            // child: upper line and end dot, so the tree stops there. A row that is both parent
            // and child shows both lines with the start dot, as the parent branch is checked
            // first.
            _lowerLine.IsVisible = IsParent || (IsChild && !IsLastChild);

            if (IsParent)
            {
                _marker.Icon = FontIcon.TreeViewLineStart;
                _marker.IsVisible = true;
            }
            else if (IsChild && IsLastChild)
            {
                _marker.Icon = FontIcon.TreeViewLineEnd;
                _marker.IsVisible = true;
            }
            else
            {
                _marker.IsVisible = false;
            }
        }
    }
}
