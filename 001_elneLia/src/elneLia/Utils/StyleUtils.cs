using System;
using elneLia.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace elneLia.Utils
{
    /// <summary>
    /// Contains helper functions that may be helpful when styling pages.
    /// </summary>
    public static class StyleUtils
    {
        /// <summary>
        /// Keep this in step with UIDelayDuration below, which repeats the same 300 milliseconds as
        /// a TimeSpan.
        /// </summary>
        public const int UIDelayDurationMilliseconds = 300;

        /// <summary>
        /// Gets a value indicating whether the design pyjama mode is enabled.
        /// </summary>
        public static bool IsDesignPyjamaEnabled = false;

        /// <summary>
        /// Gets a value indicating whether a horizontal containing form factor is being used for the app (e.g. tablet).
        /// </summary>
        public static bool IsWideHorizontalScreenMode = Device.Idiom == TargetIdiom.Tablet;

        /// <summary>
        /// This is the same value as UIDelayDurationMilliseconds, for APIs that take a TimeSpan
        /// instead of an integer.
        /// </summary>
        public static readonly TimeSpan UIDelayDuration = TimeSpan.FromMilliseconds(UIDelayDurationMilliseconds);

        /// <summary>
        /// This is read once, when the class is first used. Application.Current must already exist
        /// and have its resources loaded at that point, otherwise the type initializer fails and
        /// the class stays unusable for the rest of the process.
        /// </summary>
        private static readonly ResourceDictionary Resources = Xamarin.Forms.Application.Current.Resources;

        /// <summary>
        /// Gets a value indicating whether user registration is enabled.
        /// </summary>
        public static readonly bool IsUserRegistrationEnabled = ( bool)Resources[nameof(IsUserRegistrationEnabled)];

        /// <summary>
        /// Gets the default size of the text in the app.
        /// </summary>
        public static readonly double TextSize = (double)Resources["DefaultFontSize"];

        /// <summary>
        /// Gets the size of the title shown on each view page.
        /// </summary>
        public static readonly double PageTitleFontSize = (double)Resources["PageTitleFontSize"];

        /// <summary>
        /// Gets the name of the regular font to be used with normal text.
        /// </summary>
        public static readonly string FontFamilyRegular = (string)Resources["FontFamilyRegular"];

        /// <summary>
        /// Gets the name of the semibold font to be used with semibold text.
        /// </summary>
        public static readonly string FontFamilySemiBold = (string)Resources["FontFamilySemiBold"];

        /// <summary>
        /// Gets the name of the bold font to be used with bold text.
        /// </summary>
        public static readonly string FontFamilyBold = (string)Resources["FontFamilyBold"];

        /// <summary>
        /// Gets the default standard text color.
        /// </summary>
        public static readonly Color DefaultTextColor = GetColor("DefaultFontColor");

        /// <summary>
        /// Gets the color to be used for icons that should be rendered in the brand color.
        /// </summary>
        public static readonly Color BrandIconColor = GetColor("BrandColor");

        /// <summary>
        /// Gets the color to be used for the text that should be rendered in a font color that represents the brand color.
        /// </summary>
        public static readonly Color BrandTextColor = GetColor("BrandColor");

        /// <summary>
        /// Gets the size of the small iconography icons.
        /// </summary>
        public static readonly double SmallIconSize = (double)Resources["SmallIconSize"];

        /// <summary>
        /// Gets the default icon color.
        /// </summary>
        public static readonly Color IconColor = GetColor("IconColor");

        /// <summary>
        /// Gets the color to be used for text, symbols and lines drawn on disabled pages.
        /// </summary>
        public static readonly Color DisabledIconColor = GetColor("DisabledIconColor");

        /// <summary>
        /// Gets the icon color to be used in toolbar items. 
        /// </summary>
        public static readonly Color PageToolBarIconColor = GetColor("PageToolBarIconColor");

        /// <summary>
        /// Gets the color of the tree view line.
        /// </summary>
        public static readonly Color TreeViewLineColor = GetColor("TreeViewLineColor");

        /// <summary>
        /// Gets the default background color.
        /// </summary>
        public static readonly Color BackgroundColor = GetColor("BackgroundColor");

        /// <summary>
        /// Gets the background color to be used by SelectableFrame, when the grid entry has been selected.
        /// </summary>
        public static readonly Color SelectedListEntryBackgroundColor = GetColor("SelectedListEntryBackgroundColor");

        /// <summary>
        /// Gets the background color to be used with skeleton screens.
        /// </summary>
        public static readonly Color SkeletonBackgroundColor = GetColor("SkeletonBackgroundColor");

        /// <summary>
        /// Gets the color to be used for text, in case input validation has failed.
        /// </summary>
        public static readonly Color ValidationFailedColor = GetColor("ValidationFailedColor");

        /// <summary>
        /// Gets the color to be used for the background colors, in case input validation has failed.
        /// </summary>
        public static readonly Color ValidationFailedBackgroundColor = GetColor("ValidationFailedBackgroundColor");

        /// <summary>
        /// Gets the color to be used for certain text decorations, when input validation has succeeded.
        /// </summary>
        public static readonly Color ValidationSucceededColor = GetColor("ValidationSucceededColor");

        /// <summary>
        /// Gets the default <see cref="Label"/> style.
        /// </summary>
        public static readonly Style LabelStyle = GetStyle("LabelStyle");        

        /// <summary>
        /// Gets the default <see cref="Span"/> style to be used for <see cref="Label"/>.
        /// </summary>
        public static readonly Style TextSpanStyle = GetStyle("TextSpan");

        /// <summary>
        /// Gets the default bold <see cref="Label"/> style.
        /// </summary>
        public static readonly Style BoldTextStyle = GetStyle("BoldText");

        /// <summary>
        /// Gets the small label style that needs to be combined with FontAttributes Italic.
        /// </summary>
        public static readonly Style LightSmallTextStyle = GetStyle("LightSmallText");

        /// <summary>
        /// Gets the style of the text shown for expander frame headers.
        /// </summary>
        public static readonly Style ExpanderHeaderTextStyle = GetStyle("ExpanderHeaderText");

        /// <summary>
        /// Gets the style of the text shown for expander frame headers, which need to be in brand color.
        /// </summary>
        public static readonly Style BrandedExpanderHeaderTextStyle = GetStyle("BrandedExpanderHeaderText");

        /// <summary>
        /// Gets a special style that can be used for the text of property label controls and has a dedicated <see cref="View.Margin"/>.
        /// </summary>
        public static readonly Style PropertyDisplayLabelStyle = GetStyle("PropertyDisplayLabel");

        /// <summary>
        /// Gets a special style that can be used for the icon in <see cref="LabeledIconSpan"/> instances.
        /// </summary>
        public static readonly Style SpanIcon = GetStyle("SpanIcon");

        /// <summary>
        /// Gets a special style that can be used for the separator of <see cref="LabeledIconSpan"/> instances.
        /// </summary>
        public static readonly Style SpanSeparator = GetStyle("SpanSeparator");

        /// <summary>
        /// Gets the <see cref="Thickness"/> default horizontal padding that shall be used for standard content pages.
        /// </summary>
        public static readonly Thickness HorizontalPagePadding = (Thickness)Resources["PageHorizontalPadding"];

        /// <summary>
        /// Gets the <see cref="Thickness"/> that shall be used as default vertical padding and margin for any form element that is not within a grid.
        /// </summary>
        public static readonly Thickness VerticalViewPadding = (Thickness)Resources["VerticalViewPadding"];

        /// <summary>
        /// Gets the default spacing value between form elements.
        /// </summary>
        public static readonly double ViewSpacing = (double)Resources["DefaultViewSpacing"];

        /// <summary>
        /// Gets the <see cref="Color"/> value that has been defined for the requested resource.
        /// </summary>
        /// <param name="resourceName">The name of the dictionary key being associated with the requested type.</param>
        /// <returns>The resource as a <see cref="Color"/>.</returns>
        public static Color GetColor(string resourceName)
        {
            // The cast throws if the key is missing or holds another type. Any field initialized
            // through this method makes the whole class fail to load in that case.
            return (Color)Resources[resourceName];
        }

        /// <summary>
        /// Gets the <see cref="Style"/> that has been defined for the requested resource.
        /// </summary>
        /// <param name="resourceName">The name of the dictionary key being associated with the requested type.</param>
        /// <returns>The resource as a <see cref="Style"/>.</returns>
        public static Style GetStyle(string resourceName)
        {
            // A missing key or a value of another type throws here, just like the unboxing casts
            // for the color, size and thickness fields.
            return (Style)Resources[resourceName];
        }

        /// <summary>
        /// Gets the <see cref="Thickness"/> that has been defined for the requested resource.
        /// </summary>
        /// <param name="resourceName">The name of the dictionary key being associated with the requested type.</param>
        /// <returns>The resource as a <see cref="Thickness"/>.</returns>
        public static Thickness GetThickness(string resourceName)
        {
            // This unboxes the value, so the resource must be stored as a Thickness. A number or a
            // string under this key throws an invalid cast.
            return (Thickness)Resources[resourceName];
        }

        /// <summary>
        /// Gets the <see cref="double"/> font size value that has been defined for the requested resource.
        /// </summary>
        /// <param name="resourceName">The name of the dictionary key being associated with the requested type.</param>
        /// <returns>The resource as a <see cref="double"/>.</returns>
        public static double GetFontSize(string resourceName)
        {
            // The resource must be stored as a double. A boxed int or float under this key throws
            // here instead of being converted.
            return (double)Resources[resourceName];
        }

        /// <summary>
        /// Gets the name of the font family, using the <see cref="FontWeightType"/> weight.
        /// </summary>
        /// <param name="weight">The <see cref="FontWeightType"/> value.</param>
        /// <returns>The font family name.</returns>
        public static string GetFontFamily(FontWeightType weight)
        {
            // Unknown weights fall back to the regular font instead of throwing, so new enum
            // values render as regular text.
            return weight switch
            {
                FontWeightType.Regular => FontFamilyRegular,
                FontWeightType.SemiBold => FontFamilySemiBold,
                FontWeightType.Bold => FontFamilyBold,
                _ => FontFamilyRegular
            };
        }

        /// <summary>
        /// Gets an instance of <see cref="Font"/>, using the default font size and the requested font <see cref="FontWeightType"/>.
        /// </summary>
        /// <param name="weight">The <see cref="FontWeightType"/> value.</param>
        /// <param name="size">The requested font size or <see langword="null"/>, in case the default font size shall be used.</param>
        /// <returns>The <see cref="Font"/>.</returns>
        public static Font GetFont(FontWeightType weight = FontWeightType.Regular, double? size = null)
        {
            // The default size is TextSize, the DefaultFontSize resource. An explicit size of 0 is
            // passed through as it is and does not fall back.
            var fontFamily = GetFontFamily(weight);
            // Font.OfSize builds a new font value on each call; nothing is cached.
            return Font.OfSize(fontFamily, size ?? TextSize);
        }

        /// <summary>
        /// This is used when an icon size is null, for example 22 units in GetIconFont(null).
        /// </summary>
        private static readonly double DefaultIconFontSize = 22;

        /// <summary>
        /// Gets an instance of <see cref="Font"/>, which maps to the font used for text containing <see cref="FontIcon"/> codes.
        /// </summary>
        /// <param name="size">The requested font size or <see langword="null"/>, in case the <see cref="DefaultIconFontSize"/> shall be used.</param>
        /// <returns>The <see cref="Font"/>.</returns>
        public static Font GetIconFont(double? size)
        {
            // This always uses the solid icon family, whatever family the caller intends, because
            // this method takes no type parameter.
            var fontFamily = GetIconFontFamily(IconFontType.Solid);
            return Font.OfSize(fontFamily, size ?? DefaultIconFontSize);
        }

        /// <summary>
        /// Gets an instance of <see cref="FontImageSource"/>, which can be used to render a <see cref="FontIcon"/> type icon to an <see cref="Image"/>.
        /// </summary>
        /// <param name="icon">The <see cref="FontIcon"/> to be displayed.</param>
        /// <param name="size">The requested font size or <see langword="null"/>, in case the <see cref="DefaultIconFontSize"/> shall be used.</param>
        /// <param name="type">The type of font to be used for the icons or null, in case the font family of the <see cref="FontIcon"/> shall be used.</param>
        /// <param name="color">The color to be used for the icon or <see langword="null" />, in case the color of the <see cref="FontIcon"/> shall specify the color.</param>
        /// <param name="noColor">A value indicating whether instead of the color parameter or a particular font icon color, to select <see cref="Color.Default"/>, which consequently results in displaying the original unicode like an emoji.</param>
        /// <param name="useBrandColor">A value indicating whether <see cref="FontIcon" /> color shall be the brand color, in which case the <paramref name="color"/> argument must be <see langword="null" />.</param>
        /// <returns>The <see cref="FontImageSource"/>.</returns>
        public static FontImageSource GetIconImageSource(FontIcon icon, double? size = null, IconFontType? type = null, Color? color = null, bool noColor = false, bool useBrandColor = false)
        {
            // An explicit color together with the brand color flag is rejected, so the caller's
            // intent is never silently overridden.
            if (color.HasValue && useBrandColor)
            {
                throw new ArgumentException($"The parameters 'color' and 'useBrandColor' are mutually exclusive.", nameof(color));
            }
            else if (useBrandColor)
            {
                color = BrandIconColor;
            }

            // A "none" icon returns an empty image source instead of null, so bindings always get
            // an object.
            if (!icon.IsNone)
            {
                // An explicit type overrides the icon's own family. Color precedence is noColor
                // (Color.Default), then the given or brand color, then the icon's color, then
                // IconColor.
                var result = new FontImageSource
                {
                    FontFamily = type.HasValue ? GetIconFontFamily(type.Value) : icon.FontFamily,
                    Size = size ?? DefaultIconFontSize,
                    Glyph = icon.Unicode,
                    Color = noColor ? Color.Default : color ?? icon.Color ?? IconColor
                };
                return result;
            }
            else
            {
                // This empty source has no glyph, font or size set, and it ignores every other
                // argument.
                return new FontImageSource();
            }
        }

        /// <summary>
        /// Gets a value that maps a <see cref="IconFontType"/> value to the corresponding font family name.
        /// </summary>
        /// <param name="type">The <see cref="IconFontType"/> value.</param>
        /// <returns>The font family name.</returns>
        public static string GetIconFontFamily(IconFontType type)
        {
            // Unknown icon font types fall back to the solid family name, which matches the
            // default used by GetIconFont.
            return type switch
            {
                IconFontType.Solid => "FontAwesome",
                IconFontType.Regular => "FontAwesomeRegular",
                _ => "FontAwesome",
            };
        }
    }
}
