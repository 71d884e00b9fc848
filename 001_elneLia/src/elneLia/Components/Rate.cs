/*
 * Stars exist only once the template is applied and its panel is found; OnApplyTemplate and every
 * ItemCount change rebuild them all, while a Value change only recomputes which stars are
 * selected. The _items list mirrors the panel's children in order. All stars share one icon
 * geometry from the application resources and the brand icon colour, and each star's size stays
 * bound to this control's ItemSize.
 */
using System.Collections.Generic;
using elneLia.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Shapes;

namespace elneLia.Components
{
    /// <summary>
    /// A star rating: it shows ItemCount stars, the first Value of them selected, and tapping a star
    /// sets Value to that star's number. The look comes from the Rate style in Themes/Rate.xaml,
    /// whose template holds the panel PART_Panel the stars are put in.
    /// </summary>
    public class Rate : TemplatedView
    {
        /// <summary>
        /// Two-way, so a tap that sets Value reaches the bound source. Value is not clamped: 0 or
        /// less selects no star, and a value above ItemCount selects every star.
        /// </summary>
        public static readonly BindableProperty ValueProperty =
            BindableProperty.Create(nameof(Value), typeof(int), typeof(Rate), 0, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((Rate)b).UpdateSelection());

        /// <summary>
        /// Before the template is applied this callback finds no panel and does nothing;
        /// OnApplyTemplate then builds the stars.
        /// </summary>
        public static readonly BindableProperty ItemCountProperty =
            BindableProperty.Create(nameof(ItemCount), typeof(int), typeof(Rate), 5,
                propertyChanged: (b, o, n) => ((Rate)b).CreateItems());

        public static readonly BindableProperty ItemSizeProperty =
            BindableProperty.Create(nameof(ItemSize), typeof(double), typeof(Rate), 30d);

        public static readonly BindableProperty ShowTextProperty =
            BindableProperty.Create(nameof(ShowText), typeof(bool), typeof(Rate), false);

        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(Rate), null);

        /// <summary>
        /// Index i holds the star whose Value is i + 1; it is cleared together with the panel
        /// children.
        /// </summary>
        private readonly List<RateItem> _items = new List<RateItem>();
        private Layout<View> _panel;

        public int Value
        {
            get => (int)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        public int ItemCount
        {
            get => (int)GetValue(ItemCountProperty);
            set => SetValue(ItemCountProperty, value);
        }

        public double ItemSize
        {
            get => (double)GetValue(ItemSizeProperty);
            set => SetValue(ItemSizeProperty, value);
        }

        public bool ShowText
        {
            get => (bool)GetValue(ShowTextProperty);
            set => SetValue(ShowTextProperty, value);
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public IReadOnlyList<RateItem> Items => _items;

        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Without a layout named PART_Panel in the template, _panel stays null and no stars
            // are made.
            _panel = GetTemplateChild("PART_Panel") as Layout<View>;
            CreateItems();
        }

        private void CreateItems()
        {
            if (_panel == null)
            {
                return;
            }

            // Clearing both first makes a rebuild replace the stars rather than add to them:
            // ItemCount going from 5 to 3 leaves three stars.
            _panel.Children.Clear();
            _items.Clear();

            // Looked up on each rebuild; with no application, no such resource or a value that is
            // not a Geometry, the icon is null and the stars have no shape.
            var icon = Application.Current?.Resources.TryGetValue("RateStarGeometry", out var geometry) == true
                ? geometry as Geometry
                : null;

            // An ItemCount of 0 or less makes no stars.
            for (var i = 1; i <= ItemCount; i++)
            {
                var item = new RateItem
                {
                    Value = i,
                    Icon = icon,
                    SelectedFill = StyleUtils.BrandIconColor,
                    SelectedStroke = StyleUtils.BrandIconColor,
                    UnSelectedStroke = StyleUtils.BrandIconColor,
                    AutomationId = $"{AutomationId}_{i}"
                };
                // The binding lets every star follow later ItemSize changes without a rebuild.
                item.SetBinding(RateItem.ItemSizeProperty, new Binding(nameof(ItemSize), source: this));
                // The command captures this star, so a tap on star 3 sets Value to 3, and the
                // Value change callback then selects stars 1 to 3.
                item.GestureRecognizers.Add(new TapGestureRecognizer
                {
                    Command = new Command(() => Value = item.Value)
                });

                _items.Add(item);
                _panel.Children.Add(item);
            }

            // New stars start unselected; this applies the current Value to them.
            UpdateSelection();
        }

        private void UpdateSelection()
        {
            foreach (var item in _items)
            {
                // With Value 3 and five stars, stars 1 to 3 are selected and 4 and 5 are not.
                item.IsSelected = item.Value <= Value;
            }
        }
    }
}
