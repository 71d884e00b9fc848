/*
 * Header grid with an optional icon in column 0 and a content view beside it. Setting Icon creates
 * the icon or removes it as needed, and both icon and content changes reposition the content: it
 * spans columns 1 to 7 next to an icon, or 0 to 7 without one. Text is a shortcut that builds a
 * styled label, installs it as Content and reuses that label on later text changes. Both styles
 * are read from app resources once, in the constructor.
 */
using elneLia.Utils;
using Xamarin.Forms;

namespace elneLia.Components
{
    /// <summary>
    /// Lets a XAML child element set Content directly.
    /// </summary>
    [ContentProperty(nameof(Content))]
    public class BrandedPageHeader : PyjamaGrid
    {
        private readonly Style _iconStyle;
        private readonly Style _labelStyle;

        private FontAwesomeIcon _icon;
        /// <summary>
        /// Label built from Text. It is kept so later Text changes can edit it in place, and it is
        /// forgotten once Content is replaced.
        /// </summary>
        private Label _contentLabel;

        public BrandedPageHeader()
        {
            AutomationId = nameof(BrandedPageHeader);

            _iconStyle = (Xamarin.Forms.Style)Xamarin.Forms.Application.Current.Resources["BrandedPageHeaderIconStyle"];
            _labelStyle = (Xamarin.Forms.Style)Xamarin.Forms.Application.Current.Resources["BrandedPageHeaderLabelStyle"];

            // Only one auto-height row is added here; this class creates no column definitions.
            RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
        }

        public static readonly BindableProperty IconProperty = BindableProperty.Create(
            nameof(Icon),
            typeof(FontIcon),
            typeof(BrandedPageHeader),
            FontIcon.None,
            BindingMode.OneWay,
            propertyChanged: (b, o, n) => (b as BrandedPageHeader).OnIconChanged((FontIcon)n));

        public elneLia.Utils.FontIcon Icon
        {
            get => (elneLia.Utils.FontIcon)GetValue(IconProperty);
            set => SetValue(IconProperty, value);
        }

        private void OnIconChanged(FontIcon icon)
        {
            // A non-None icon updates the existing view or creates one. None removes the view, and
            // the content then moves left into column 0.
            if (!icon.IsNone)
            {
                EnsureIcon().Icon = icon;
            }
            else if (_icon != null)
            {
                Children.Remove(_icon);
                _icon = null;
            }

            UpdateContentPosition(Content);
        }

        private FontAwesomeIcon EnsureIcon()
        {
            if (_icon == null)
            {
                _icon = new FontAwesomeIcon
                {
                    AutomationId = $"{nameof(BrandedPageHeader)}_Icon",
                    HorizontalOptions = LayoutOptions.Center,
                    Style = _iconStyle
                };

                _icon.SetValue(Grid.ColumnProperty, 0);

                // Inserted at index 0 so the icon comes before the content in the child list.
                Children.Insert(0, _icon);
            }

            return _icon;
        }

        public static readonly BindableProperty ContentProperty = BindableProperty.Create(
            nameof(Content),
            typeof(View),
            typeof(BrandedPageHeader),
            null,
            BindingMode.OneWay,
            propertyChanged: (b, o, n) => (b as BrandedPageHeader).OnContentChanged((View)o, (View)n));

        public View Content
        {
            get => (View)GetValue(ContentProperty);
            set => SetValue(ContentProperty, value);
        }

        private void OnContentChanged(View oldContent, View newContent)
        {
            if (oldContent != null)
            {
                // Dropping the reference makes the next Text change build a new label instead of
                // editing one that is no longer shown.
                if (oldContent == _contentLabel)
                {
                    _contentLabel = null;
                }

                Children.Remove(oldContent);
            }

            if (newContent != null)
            {
                // The column is set before adding, so the child enters the grid already in its
                // final position.
                UpdateContentPosition(newContent);
                Children.Add(newContent);
            }
        }

        public static readonly BindableProperty TextProperty = BindableProperty.Create(
            nameof(Text),
            typeof(string),
            typeof(BrandedPageHeader),
            null,
            BindingMode.OneWay,
            propertyChanged: (b, o, n) => (b as BrandedPageHeader).OnTextChanged((string)n));

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        private void OnTextChanged(string newText)
        {
            // Whitespace-only text counts as no text, so "  " removes the label just as null does.
            newText = string.IsNullOrWhiteSpace(newText) ? null : newText;

            if (newText != null && _contentLabel != null)
            {
                _contentLabel.Text = newText;
            }
            else
            {
                // Clearing Content removes any custom view or old label. When text is set but no
                // label exists yet, a custom Content is replaced by the new label.
                Content = null;

                if (newText != null)
                {
                    _contentLabel = new Label
                    {
                        Text = newText, Style = _labelStyle,
                        HorizontalOptions = TextHorizontalOptions,
                        AutomationId = $"{nameof(BrandedPageHeader)}_ContentLabel",
                    };

                    Content = _contentLabel;
                }
            }
        }

        /// <summary>
        /// Defaults to Fill and applies only to the label built from Text.
        /// </summary>
        public static readonly BindableProperty TextHorizontalOptionsProperty = BindableProperty.Create(
            nameof(TextHorizontalOptions),
            typeof(LayoutOptions),
            typeof(BrandedPageHeader),
            LayoutOptions.Fill,
            BindingMode.OneWay,
            propertyChanged: (b, o, n) => (b as BrandedPageHeader).OnTextHorizontalOptionsChanged((LayoutOptions)n));

        public LayoutOptions TextHorizontalOptions
        {
            get => (LayoutOptions)GetValue(TextHorizontalOptionsProperty);
            set => SetValue(TextHorizontalOptionsProperty, value);
        }

        private void OnTextHorizontalOptionsChanged(LayoutOptions newTextHorizontalOptions)
        {
            // Custom Content views are not affected by this option.
            if (_contentLabel != null)
            {
                _contentLabel.HorizontalOptions = newTextHorizontalOptions;
            }
        }

        private void UpdateContentPosition(View content)
        {
            if (content == null)
            {
                return;
            }

            // Both layouts end at column 7: with an icon, start 1 and span 7 cover columns 1 to 7;
            // without one, start 0 and span 8 cover columns 0 to 7.
            int contentColumn = 1;
            int contentColumnSpan = 7;

            if (_icon == null)
            {
                contentColumn = 0;
                contentColumnSpan = 8;
            }

            content.SetValue(Grid.ColumnProperty, contentColumn);
            content.SetValue(Grid.ColumnSpanProperty, contentColumnSpan);
        }
    }
}
