/*
 * Label that renders one glyph from an icon font, choosing glyph, font family, color and size
 * through three bindable properties. IconCode sets the text from a hex code, IsFontInversed
 * switches between the solid and regular font families, and Icon applies a FontIcon bundle of
 * code, color, size and style at once. IconCode and Icon both write Text, and IsFontInversed and
 * Icon both write FontFamily, so whichever was set last wins. SetVisibilityAnimated shows or hides
 * the icon with a scale animation.
 */
using System.Threading.Tasks;
using elneLia.Utils;
using Xamarin.Forms;

namespace elneLia.Components
{
    public class FontAwesomeIcon : Label
    {
        public FontAwesomeIcon()
        {
            // Need to set in code for font family to work on Android, source is currently not supported
            Style = (Style)Application.Current.Resources["FontAwesomeIconStyle"];
        }

        /// <summary>
        /// Returns at once when IsVisible already matches the request; a duration of 0 toggles
        /// visibility without animation, and null means 350 ms. Showing collapses the scale to 0
        /// before making the icon visible so it grows from nothing, while hiding shrinks first and
        /// clears IsVisible only after the shrink finishes.
        /// </summary>
        public async ValueTask SetVisibilityAnimated(bool visible, uint? animationDuration = null, Easing easing = null)
        {
            if (IsVisible == visible)
            {
                return;
            }

            if (animationDuration == 0)
            {
                IsVisible = visible;
                return;
            }

            animationDuration ??= 350;

            if (visible)
            {
                await this.ScaleTo(0.0,0);
                IsVisible = true;
                await this.ScaleTo(1.0, animationDuration.Value,easing ?? Easing.BounceOut);
                return;
            }

            await this.ScaleTo(0, animationDuration.Value, easing ??Easing.BounceIn);
            IsVisible = false;
        }
        public string IconCode
        {
            get { return (string)GetValue(IconCodeProperty); }
            set { SetValue(IconCodeProperty, value); }
        }
        private void OnIconCodeChanged(string iconCode)
        {
            // When HexToChar returns null, Text becomes null and no glyph is shown.
            Text = FontIcon.HexToChar(iconCode)?.ToString();
        }

        public bool IsFontInversed
        {
            get { return (bool)GetValue(IsFontInversedProperty); }
            set { SetValue(IsFontInversedProperty, value); }
        }
        private void OnIsFontInversedChanged(bool isFontInversed)
        {
            FontFamily = StyleUtils.GetIconFontFamily(isFontInversed ? IconFontType.Solid : IconFontType.Regular);
        }

        public FontIcon Icon
        {
            get { return (FontIcon)GetValue(IconProperty); }
            set { SetValue(IconProperty, value); }
        }
        private void OnIconChanged(FontIcon icon)
        {
            // Only the parts the FontIcon specifies are applied, so an unset color, size or style
            // keeps the label's current value.
            if (icon.Color.HasValue)
            {
                TextColor = icon.Color.Value;
            }

            if (icon.Size.HasValue)
            {
                FontSize = icon.Size.Value;
            }

            if (icon.IsInversed.HasValue)
            {
                FontFamily = StyleUtils.GetIconFontFamily(icon.IsInversed.Value ? IconFontType.Solid : IconFontType.Regular);
            }

            // An empty or null code clears the text instead of using Unicode.
            Text = string.IsNullOrEmpty(icon.Code) ? null : icon.Unicode;
        }

        public static readonly BindableProperty IconCodeProperty, IsFontInversedProperty, IconProperty;

        static FontAwesomeIcon()
        {
            IconCodeProperty = BindableProperty.Create(
                nameof(IconCode),
                typeof(string),
                typeof(FontAwesomeIcon),
                propertyChanged: (b, o, n) => (b as FontAwesomeIcon).OnIconCodeChanged(n as string));

            IsFontInversedProperty = BindableProperty.Create(
                nameof(IsFontInversed),
                typeof(bool),
                typeof(FontAwesomeIcon),
                defaultValue: false,
                propertyChanged: (b, o, n) => (b as FontAwesomeIcon).OnIsFontInversedChanged((bool)n));

            IconProperty = BindableProperty.Create(
                nameof(Icon),
                typeof(FontIcon),
                typeof(FontAwesomeIcon),
                defaultValue: FontIcon.None,
                propertyChanged: (b, o, n) => (b as FontAwesomeIcon).OnIconChanged((FontIcon)n));
        }
    }
}
