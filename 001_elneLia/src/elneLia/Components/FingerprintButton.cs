using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace elneLia.Components
{
    /// <summary>
    /// Button to trigger fingerprint authentication.
    /// </summary>
    public sealed class FingerprintButton : FontAwesomeButton
    {
        /// <summary>
        /// Size of the fingerprint icon.
        /// </summary>
        private const double Size = 60;

        /// <summary>
        /// Opacity of icon when disabled.
        /// </summary>
        private const double DisabledOpacity = 0.2;

        /// <summary>
        /// Initializes properties and values of the button.
        /// </summary>
        public FingerprintButton()
        {
            Icon = Utils.FontIcon.Fingerprint;
            TextColor = Utils.StyleUtils.BrandIconColor;
            // The one value 60 drives the font size and both dimensions, so the glyph fills a
            // square tap target.
            FontSize = Size;
            WidthRequest = Size;
            HeightRequest = Size;
            HorizontalOptions = LayoutOptions.Center;
        }

        /// <inheritdoc />
        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Opacity follows IsEnabled only when IsEnabled changes: 1 when enabled, 0.2 when
            // disabled. This overwrites any Opacity set elsewhere.
            base.OnPropertyChanged(propertyName);
            if (propertyName == nameof(IsEnabled))
            {
                // Visualize disabled state for gesture
                Opacity = IsEnabled ? 1 : DisabledOpacity;
            }
        }
    }
}
