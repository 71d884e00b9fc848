using FFImageLoading.Svg.Forms;
using elneLia.Utils;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;

namespace elneLia.Components
{
    /// <summary>
    /// Decorator class for lists to display an empty state.
    /// It is a Xamarin.Forms <see cref="Grid"/>, which contains an empty state <see cref="ScrollView"/>
    /// as well as any desired content passed by the using class.
    /// </summary>
    public sealed class EmptyListDecorator : Grid
    {
        private readonly Label _emptyIndicatorLabel;
        private readonly SvgCachedImage _emptyIndicatorImage;
        private readonly ScrollView _emptyIndicatorScrollView;
        private readonly PyjamaGrid _emptyIndicatorGrid;

        /// <summary>
        /// Representation of the root which handles the empty state logic.
        /// </summary>
        private readonly Layout _root;

        /// <summary>
        /// The loading indicator to show while the list is loading data.
        /// This is implemented as a separate view to be stacked above any existing content.
        /// </summary>
        private View _loadingIndicator;

        /// <summary>
        /// Bindable property for the <see cref="IsEmpty"/>.
        /// </summary>
        public static readonly BindableProperty IsEmptyProperty = BindableProperty.Create("IsEmpty", typeof(bool), typeof(EmptyListDecorator), false, BindingMode.OneWay,
            propertyChanged: (b, o, n) => (b as EmptyListDecorator)?.OnIsEmptyChanged((bool)n));
        /// <summary>
        /// Bindable property for the <see cref="EmptyText"/>.
        /// </summary>
        public static readonly BindableProperty EmptyTextProperty = BindableProperty.Create("EmptyText", typeof(string), typeof(EmptyListDecorator), null, BindingMode.OneWay,
            propertyChanged: (b, o, n) => (b as EmptyListDecorator)?.OnEmptyTextChanged((string)n));
        /// <summary>
        /// Bindable property for the <see cref="EmptyPadding"/>.
        /// </summary>
        public static readonly BindableProperty EmptyPaddingProperty = BindableProperty.Create("EmptyPadding", typeof(Thickness), typeof(EmptyListDecorator), new Thickness(0, 75, 0, 15), BindingMode.OneWay,
            propertyChanged: (b, o, n) => (b as EmptyListDecorator)?.OnEmptyPaddingChanged((Thickness)n));
        /// <summary>
        /// Bindable property for the <see cref="LoadingArea"/>.
        /// </summary>
        public static readonly BindableProperty LoadingAreaProperty = BindableProperty.Create("LoadingArea", typeof(ListLoadingArea), typeof(EmptyListDecorator), ListLoadingArea.None, BindingMode.OneWay,
            propertyChanged: (b, o, n) => (b as EmptyListDecorator)?.SetLoadingIndicator((ListLoadingArea)n));
        /// <summary>
        /// Bindable property for the <see cref="EmptyImageSource"/>.
        /// </summary>
        public static readonly BindableProperty EmptyImageSourceProperty = BindableProperty.Create("EmptyImageSource", typeof(ImageSource), typeof(EmptyListDecorator), null, BindingMode.OneWay,
            propertyChanged: (b, o, n) => (b as EmptyListDecorator)?.OnEmptyImageSourceChanged((ImageSource)n));

        /// <summary>
        /// Constructor to initialize all UI objects.
        /// </summary>
        public EmptyListDecorator()
        {
            // The label sits in the first auto-sized row and the image in the second, so the
            // picture follows the text at its natural height.
            _emptyIndicatorGrid = new PyjamaGrid();
            _emptyIndicatorGrid.AddRow(GridLength.Auto);
            _emptyIndicatorGrid.AddRow(GridLength.Auto);

            // The 75 bottom margin is the gap between the text and the picture in row 1.
            _emptyIndicatorLabel = new Label
            {
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                Style = Application.Current.Resources["AreaDescriptionStyle"] as Style,
                Margin = new Thickness(0, 0, 0, 75),
                AutomationId = "EmptyListDecorator_Label"
            };
            // The image below uses the same column and span, so text and picture share one width.
            _emptyIndicatorLabel.SetValue(Grid.ColumnProperty, 1);
            _emptyIndicatorLabel.SetValue(Grid.ColumnSpanProperty, 6);
            _emptyIndicatorGrid.Children.Add(_emptyIndicatorLabel);

            _emptyIndicatorImage = new SvgCachedImage
            {
                Aspect = Aspect.AspectFill,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Start,
                Source = ResourceUtils.GetSvgImageResourceUri("no-data-indicator.svg")
            };
            _emptyIndicatorImage.SetValue(Grid.RowProperty, 1);
            _emptyIndicatorImage.SetValue(Grid.ColumnProperty, 1);
            _emptyIndicatorImage.SetValue(Grid.ColumnSpanProperty, 6);
            _emptyIndicatorGrid.Children.Add(_emptyIndicatorImage);

            // Starts hidden until IsEmpty becomes true. Padding is copied from EmptyPadding here
            // because a bindable property's propertyChanged callback does not fire for its default
            // value, so the default (0, 75, 0, 15) would otherwise never reach the scroll view.
            _emptyIndicatorScrollView = new ScrollView
            {
                IsVisible = false,
                Padding = EmptyPadding,
                Content = _emptyIndicatorGrid
            };
            // Added before _root is assigned, so OnChildAdded treats it as ordinary content and
            // sets row 0, which matches the row just set.
            _emptyIndicatorScrollView.SetValue(Grid.RowProperty, 0);
            Children.Add(_emptyIndicatorScrollView);

            _root = _emptyIndicatorScrollView;
        }

        /// <inheritdoc />
        protected override void OnChildAdded(Element child)
        {
            // Any Grid.Row a consumer set is overwritten with 0, so content and empty state always
            // share one cell. Content added later keeps its own visibility until IsEmpty changes
            // again.
            base.OnChildAdded(child);

            // Always put direct UI above the root to show it within the first Grid.Row
            if (child != _root && child != _loadingIndicator)
            {
                child.SetValue(Grid.RowProperty, 0);
            }
        }

        /// <summary>
        /// Set <see cref="IsEmpty"/>.
        /// </summary>
        private void OnIsEmptyChanged(bool isEmpty)
        {
            // Content is hidden before the empty state appears. Opacity is set to 0 before
            // IsVisible so the 200 ms fade starts from transparent without a flash. FadeTo is not
            // awaited.
            if (isEmpty)
            {
                SetContentVisibility(false);
                _root.Opacity = 0;
                _root.IsVisible = true;
                _root.FadeTo(1, 200);
            }
            else
            {
                // Opacity is restored to 1 in case a fade was still running. The empty state then
                // disappears at once, without animation.
                _root.Opacity = 1;
                _root.IsVisible = false;
                SetContentVisibility(true);
            }
        }

        /// <summary>
        /// Sets the visibility of all (potential) content.
        /// </summary>
        /// <param name="visible">Whether to set all content to be visible or not.</param>
        private void SetContentVisibility(bool visible)
        {
            // Every non-root child gets the same value, so content a consumer hid on purpose
            // becomes visible again when the list stops being empty.
            foreach (var child in Children)
            {
                if (child != _root && child != _loadingIndicator)
                {
                    child.IsVisible = visible;
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the list should be in an empty state.
        /// </summary>
        public bool IsEmpty
        {
            get => (bool)GetValue(IsEmptyProperty);
            set => SetValue(IsEmptyProperty, value);
        }

        /// <summary>
        /// Set <see cref="EmptyText"/>.
        /// </summary>
        private void OnEmptyTextChanged(string emptyText)
        {
            // Update label with text on change
            _emptyIndicatorLabel.Text = emptyText;
        }

        /// <summary>
        /// Gets or sets the text to be shown when no data is available and the list <see cref="IsEmpty"/>.
        /// </summary>
        public string EmptyText
        {
            get => (string)GetValue(EmptyTextProperty);
            set => SetValue(EmptyTextProperty, value);
        }

        /// <summary>
        /// Set <see cref="EmptyPadding"/>.
        /// </summary>
        private void OnEmptyPaddingChanged(Thickness emptyPadding)
        {
            // Reset only top and bottom padding, not side values
            _root.Padding = new Thickness(_root.Padding.Left, emptyPadding.Top, _root.Padding.Right, emptyPadding.Bottom);
        }

        /// <summary>
        /// Gets or sets the padding to be set for the <see cref="EmptyText"/> to fit the design.
        /// </summary>
        public Thickness EmptyPadding
        {
            get => (Thickness)GetValue(EmptyPaddingProperty);
            set => SetValue(EmptyPaddingProperty, value);
        }

        /// <summary>
        /// Returns whether the loading indicator of this instance is enabled or not.
        /// </summary>
        public bool IsLoadingIndicatorEnabled { get; } = false;

        /// <summary>
        /// Gets or sets the area in which the list should display a loading indicator.
        /// </summary>
        public ListLoadingArea LoadingArea
        {
            get => (ListLoadingArea)GetValue(LoadingAreaProperty);
            set => SetValue(LoadingAreaProperty, value);
        }

        /// <summary>
        /// Set <see cref="LoadingArea"/>.
        /// </summary>
        private void SetLoadingIndicator(ListLoadingArea area)
        {
            if (!IsLoadingIndicatorEnabled)
            {
                return; // Skip further logic if not intended to be used
            }

            // None stops and hides the indicator but keeps the Frame, so a later area reuses it.
            if (area == ListLoadingArea.None)
            {
                if (_loadingIndicator != null)
                {
                    // 'Hide' indicator by stopping and hiding it
                    ((_loadingIndicator as Frame)?.Content as ActivityIndicator).IsRunning = false;
                    _loadingIndicator.IsVisible = false;
                }

                return; // Skip further logic when not requesting to show
            }

            // containerDiameter = 25 + 2 * 10 = 45. The corner radius is computed in integers: 45
            // / 2 = 22.
            var indicatorDiameter = 25;
            var padding = 10;
            var containerDiameter = indicatorDiameter + padding * 2;

            // Created on first use only. It is assigned before Children.Add, so OnChildAdded and
            // SetContentVisibility already skip it.
            if (_loadingIndicator == null)
            {
                _loadingIndicator = new Frame
                {
                    IsVisible = false,
                    HorizontalOptions = LayoutOptions.Center,
                    HasShadow = true,
                    Padding = padding,
                    CornerRadius = (float)(containerDiameter / 2),
                    BorderColor = Color.FromHex("#e6e6e6"),
                    BackgroundColor = Color.FromHex("#fafafa"),
                    Content = new ActivityIndicator
                    {
                        WidthRequest = indicatorDiameter,
                        HeightRequest = indicatorDiameter,
                        Color = Color.Black,
                        HorizontalOptions = LayoutOptions.Center,
                        VerticalOptions = LayoutOptions.Center
                    }
                };
                _loadingIndicator.SetValue(Grid.RowProperty, 0);
                Children.Add(_loadingIndicator);
            }

            // Update based on loading area
            _loadingIndicator.VerticalOptions = area == ListLoadingArea.Any ? LayoutOptions.Center : LayoutOptions.End;
            var loadingActivityIndicator = ((_loadingIndicator as Frame)?.Content as ActivityIndicator);
            loadingActivityIndicator.VerticalOptions = area == ListLoadingArea.Any ? LayoutOptions.Center : LayoutOptions.End;

            // Assume a fresh state to be animated to visible
            _loadingIndicator.IsVisible = false;
            loadingActivityIndicator.IsRunning = false;
            _loadingIndicator.Scale = 1;


            if (area == ListLoadingArea.Any)
            {
                // Show above with a 'zoom' entrance animation
                _loadingIndicator.TranslationY = 0;
                _loadingIndicator.Scale = 0.1;
                _loadingIndicator.IsVisible = true;

                _loadingIndicator.ScaleTo(1, 300);
            }
            else if (area == ListLoadingArea.End)
            {
                // Show below with a 'bounce' entrance animation
                _loadingIndicator.TranslationY = 45;
                _loadingIndicator.Scale = 0.1;
                _loadingIndicator.IsVisible = true;

                _loadingIndicator.ScaleTo(1, 300);
                _loadingIndicator.TranslateTo(0, -10, 300);
            }

            // Start the busy indicator
            loadingActivityIndicator.IsRunning = true;
        }

        /// <summary>
        /// Gets or sets the image source of the <see cref="SvgCachedImage"/> displayed in the empty state.
        /// If null or not set, an existing generic no-data indicator SVG will be shown.
        /// </summary>
        public ImageSource EmptyImageSource
        {
            get => (ImageSource)GetValue(EmptyImageSourceProperty);
            set => SetValue(EmptyImageSourceProperty, value);
        }

        /// <summary>
        /// Set <see cref="EmptyImageSource"/>.
        /// </summary>
        private void OnEmptyImageSourceChanged(ImageSource imageSource)
        {
            // Null falls back to the same SVG the constructor loads, so clearing the source
            // restores the initial picture.
            _emptyIndicatorImage.Source = imageSource ?? ResourceUtils.GetSvgImageResourceUri("no-data-indicator.svg");
        }
    }
}
