using System.Windows.Input;
using elneLia.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Shapes;

namespace elneLia.Components
{
    /// <summary>
    /// Font Awesome icon which acts like a button.
    /// If the item is currently filtered, an indicator will be shown to indicate the state.
    /// </summary>
    public sealed class FontAwesomeButtonWithIndicator : Grid
    {
        /// <summary>
        /// Bindable property for the <see cref="IsFiltered"/>.
        /// </summary>
        public static readonly BindableProperty IsFilteredProperty = BindableProperty.Create("IsFiltered", typeof(bool), typeof(FontAwesomeButtonWithIndicator), false, BindingMode.OneWay,
            propertyChanged: (b, o, n) => (b as FontAwesomeButtonWithIndicator)?.OnIsFilteredChanged((bool)n));
        /// <summary>
        /// Bindable property for the <see cref="Command"/>.
        /// </summary>
        public static readonly BindableProperty CommandProperty = BindableProperty.Create("Command", typeof(ICommand), typeof(FontAwesomeButtonWithIndicator), null, BindingMode.OneWay,
            propertyChanged: (b, o, n) => (b as FontAwesomeButtonWithIndicator)?.OnCommandChanged((ICommand)n));
        /// <summary>
        /// Bindable property for the <see cref="Icon"/>.
        /// </summary>
        public static readonly BindableProperty IconProperty = BindableProperty.Create("Icon", typeof(FontIcon), typeof(FontAwesomeButtonWithIndicator), null, BindingMode.OneWay,
            propertyChanged: (b, o, n) => (b as FontAwesomeButtonWithIndicator)?.OnIconChanged((FontIcon)n));

        /// <summary>
        /// Gesture recognizer to enable tap events.
        /// </summary>
        private readonly TapGestureRecognizer _tapper;

        /// <summary>
        /// The (restricted to) single instance of the font awesome icon, which changes its icon based on <see cref="Icon"/>.
        /// </summary>
        private readonly FontAwesomeIcon _filterIcon;

        /// <summary>
        /// The small visual indicator showing the state.
        /// </summary>
        private readonly Ellipse _filteredStateIndicator;

        public FontAwesomeButtonWithIndicator()
        {
            _tapper = new TapGestureRecognizer();
            _filterIcon = new FontAwesomeIcon();

            // 12 is used twice: as 6 above and below the icon (12 / 2), and as the indicator dot's
            // diameter.
            var padding = 12;
            Padding = new Thickness(0, padding / 2);

            GestureRecognizers.Add(_tapper);

            _filterIcon.FontFamily = StyleUtils.GetIconFontFamily(IconFontType.Solid);
            // This key and BrandColor must exist as Color values in application resources when the
            // control is constructed.
            _filterIcon.TextColor = (Color)Application.Current.Resources["PageToolBarIconColor"];
            _filterIcon.HorizontalOptions = LayoutOptions.Center;
            _filterIcon.VerticalOptions = LayoutOptions.Center;
            // Added before the dot, so the dot, added later, draws on top of the icon.
            Children.Add(_filterIcon);

            var brandColor = (Color)Application.Current.Resources["BrandColor"];
            // The font size is read once here. The dot is centred, then pulled up and right by
            // that amount, so later font size changes don't move it.
            var iconFontSize = _filterIcon.FontSize;
            _filteredStateIndicator = new Ellipse
            {
                AutomationId = "FilterButton_ActiveIndicator",
                IsVisible = false,
                Stroke = new SolidColorBrush(Color.White),
                StrokeThickness = 1,
                Fill = new SolidColorBrush(brandColor),
                WidthRequest = padding,
                HeightRequest = padding,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, -iconFontSize, -iconFontSize, 0)
            };
            Children.Add(_filteredStateIndicator);
        }

        /// <summary>
        /// Set <see cref="IsFiltered"/>.
        /// </summary>
        private void OnIsFilteredChanged(bool isFiltered)
        {
            // The dot starts hidden to match the false default, since the callback does not fire
            // for defaults.
            _filteredStateIndicator.IsVisible = isFiltered;
        }

        /// <summary>
        /// Gets or sets whether the item is currently filtered.
        /// </summary>
        public bool IsFiltered
        {
            get => (bool)GetValue(IsFilteredProperty);
            set => SetValue(IsFilteredProperty, value);
        }

        /// <summary>
        /// Set <see cref="Command"/>.
        /// </summary>
        private void OnCommandChanged(ICommand command)
        {
            // This wrapper has no CommandParameter, so the command always runs with a null
            // parameter.
            _tapper.Command = command;
        }

        /// <summary>
        /// Gets or sets the command to execute when this button is tapped.
        /// </summary>
        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        /// <summary>
        /// Set <see cref="Icon"/>.
        /// </summary>
        private void OnIconChanged(FontIcon icon)
        {
            // Setting Icon to the value it already holds raises no change, so this does not
            // recurse. The work here is passing the icon on to the inner icon.
            Icon = icon;
            _filterIcon.Icon = icon;
        }

        /// <summary>
        /// Gets or sets the font icon to be displayed for this button.
        /// </summary>
        public FontIcon Icon
        {
            get => (FontIcon)GetValue(IconProperty);
            set => SetValue(IconProperty, value);
        }
    }
}
