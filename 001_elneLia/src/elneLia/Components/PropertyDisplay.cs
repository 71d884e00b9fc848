/*
 * Lays out a two-row grid. Row 0 holds an optional icon in column 0 and a label that starts at
 * column 1 and spans seven columns. Row 1 holds the content view in the same span. The icon is
 * created on the first non-blank IconCode and removed when the code turns blank. Setting Text
 * builds or reuses an internal label and makes it Content, while setting Content directly replaces
 * whatever view was there.
 */
using Xamarin.Forms;
using elneLia.Utils;

namespace elneLia.Components
{
    [ContentProperty(nameof(Content))]
    public class PropertyDisplay : PyjamaGrid
    {
        /// <summary>
        /// These are read once when the type initializes, so Application.Current and these resource
        /// keys must exist before PropertyDisplay is first used.
        /// </summary>
        private static readonly Style IconStyle = (Style)Application.Current.Resources["PropertyDisplayIcon"];
        private static readonly Style TextStyle = (Style)Application.Current.Resources["PropertyDisplayText"];

        public static readonly BindableProperty IconCodeProperty =
            BindableProperty.Create(nameof(IconCode), typeof(string), typeof(PropertyDisplay), null, BindingMode.OneWay,
            propertyChanged: (b, o, n) => (b as PropertyDisplay).OnIconCodeChanged((string)n));

        public static readonly BindableProperty LabelProperty =
            BindableProperty.Create(nameof(Label), typeof(string), typeof(PropertyDisplay), null, BindingMode.OneWay,
                               propertyChanged: (b, o, n) => (b as PropertyDisplay).OnLabelChanged((string)n));

        public static readonly BindableProperty IsLabelBoldProperty =
            BindableProperty.Create(nameof(IsLabelBold), typeof(bool), typeof(PropertyDisplay), null, BindingMode.OneWay,
                               propertyChanged: (b, o, n) => (b as PropertyDisplay).UpdateLabelFontFamily());

        /// <summary>
        /// The old value is passed along so its view can be taken out of Children.
        /// </summary>
        public static readonly BindableProperty ContentProperty =
            BindableProperty.Create(nameof(Content), typeof(View), typeof(PropertyDisplay), null, BindingMode.OneWay,
                               propertyChanged: (b, o, n) => (b as PropertyDisplay).OnContentChanged((View)o, (View)n));

        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(PropertyDisplay), null, BindingMode.OneWay,
                               propertyChanged: (b, o, n) => (b as PropertyDisplay).OnTextChanged((string)n));

        public static double Spacing = (double)Application.Current.Resources["DefaultViewSpacing"];

        private readonly Label _label;
        private FontAwesomeIcon _icon;
        private Label _contentLabel;

        public PropertyDisplay()
        {
            // Row 0 holds the icon and label, and row 1 holds the content.
            AddRow(GridLength.Auto);
            AddRow(GridLength.Auto);

            _label = new Label()
            {
                AutomationId = "PropertyDisplay_Label",
                Style = StyleUtils.PropertyDisplayLabelStyle
            };
            _label.SetValue(Grid.RowProperty, 0);
            _label.SetValue(Grid.ColumnProperty, 1);
            // Starting at column 1 leaves column 0 free for the icon.
            _label.SetValue(Grid.ColumnSpanProperty, 7);
            // Property-changed callbacks do not fire for the default value, so the label text and
            // its regular font are applied here once.
            _label.Text = Label;
            UpdateLabelFontFamily();
            Children.Add(_label);
        }

        public string IconCode
        {
            get => (string)GetValue(IconCodeProperty);
            set => SetValue(IconCodeProperty, value);
        }

        private void OnIconCodeChanged(string iconCode)
        {
            // Null, empty or whitespace codes remove the icon instead of showing a blank one.
            if (!string.IsNullOrWhiteSpace(iconCode))
            {
                GetOrCreateIcon().IconCode = iconCode;

            }
            else if (_icon is not null)
            {
                Children.Remove(_icon);
                _icon = null;
            }
        }

        private FontAwesomeIcon GetOrCreateIcon()
        {
            if (_icon is null)
            {
                _icon = new FontAwesomeIcon()
                {
                    AutomationId = "PropertyDisplay_Icon",
                    HorizontalOptions = LayoutOptions.Center,
                    Style = IconStyle
                };
                _icon.SetValue(Grid.RowProperty, 0);
                _icon.SetValue(Grid.ColumnProperty, 0);
                // Inserted at index 0 so it comes before the label in Children. Its grid cell
                // comes from the attached row and column values.
                Children.Insert(0, _icon);
            }
            return _icon;
        }

        public string Label
        {
            get => (string)GetValue(LabelProperty);
            set => SetValue(LabelProperty, value);
        }

        private void OnLabelChanged(string newLabel)
        {
            if (_label != null)
            {
                _label.Text = newLabel;
            }
        }

        public bool IsLabelBold
        {
            get => (bool)GetValue(IsLabelBoldProperty);
            set => SetValue(IsLabelBoldProperty, value);
        }

        private void UpdateLabelFontFamily()
        {
            if (_label != null)
            {
                _label.FontFamily = StyleUtils.GetFontFamily(IsLabelBold ? FontWeightType.Bold : FontWeightType.Regular);
            }
        }

        public View Content
        {
            get => (View)GetValue(ContentProperty);
            set => SetValue(ContentProperty, value);
        }

        private void OnContentChanged(View oldContent, View newContent)
        {
            if (oldContent != null)
            {
                // Forgetting the internal label when it is replaced makes the next non-blank Text
                // build a new label instead of updating a detached one.
                if (oldContent == _contentLabel)
                {
                    _contentLabel = null;
                }
                Children.Remove(oldContent);
            }

            if (newContent != null)
            {
                // Puts the view under the label in the same seven-column span.
                newContent.SetValue(Grid.RowProperty, 1);
                newContent.SetValue(Grid.ColumnProperty, 1);
                newContent.SetValue(Grid.ColumnSpanProperty, 7);
                Children.Add(newContent);
            }
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        private void OnTextChanged(string newText)
        {
            // Whitespace-only text counts as none, so "  " clears the content.
            newText = string.IsNullOrWhiteSpace(newText) ? null : newText;
            // Reuses the label only while it is still the current content, because
            // OnContentChanged nulls it once it is replaced.
            if (newText != null && _contentLabel != null)
            {
                _contentLabel.Text = newText;
            }
            else
            {
                // Clearing Content first runs OnContentChanged, which removes the previous view,
                // whether that is the internal label or a caller-set view. Example: after Content
                // = someView, setting Text = "Hi" removes someView and shows a new label. Setting
                // Text to null then removes any content.
                Content = null;
                if (newText != null)
                {
                    _contentLabel = new Label()
                    {
                        AutomationId = "PropertyDisplay_ContentLabel",
                        Text = newText,
                        Style = TextStyle
                    };
                    Content = _contentLabel;
                }
            }
        }
    }
}
