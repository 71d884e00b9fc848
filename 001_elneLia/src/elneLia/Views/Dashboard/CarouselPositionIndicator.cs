/*
 * Draws a centred horizontal row of small brand-coloured circle icons that marks which carousel
 * item is shown. Setting ItemCount fills the row through the property-changed callback.
 * SetSelectedIndex later repaints the icons so that only the one at the given position is filled.
 * The inner StackLayout is the only state the two share.
 */
using System.Linq;
using elneLia.Components;
using elneLia.Extensions;
using elneLia.Utils;
using Xamarin.Forms;

namespace elneLia.Views.Dashboard
{
    public sealed class CarouselPositionIndicator : Grid
    {
        /// <summary>
        /// Bindable so a carousel's item count can be bound to it; each change of value runs
        /// OnItemCountChanged.
        /// </summary>
        public static readonly BindableProperty ItemCountProperty =
            BindableProperty.Create(
                "ItemCount",
                typeof(int),
                typeof(CarouselPositionIndicator),
                propertyChanged: (b, o, n) => ((CarouselPositionIndicator) b).OnItemCountChanged(),
                defaultBindingMode: BindingMode.OneWay);

        private readonly StackLayout _container;

        public CarouselPositionIndicator()
        {
            _container = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Spacing = 15
            };

            HorizontalOptions = LayoutOptions.CenterAndExpand;
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            Children.Add(_container);
        }

        public int ItemCount
        {
            get => (int) GetValue(ItemCountProperty);
            set => SetValue(ItemCountProperty, value);
        }

        /// <summary>
        /// Appends ItemCount indicators to the row with the first one filled, so ItemCount 3 adds
        /// filled, empty, empty.
        /// </summary>
        private void OnItemCountChanged()
        {
            for (var i = 0; i < ItemCount; i++)
            {
                _container.Children.Add(CreateIndicator(i == 0));
            }
        }

        /// <summary>
        /// Index 1 in a row of three gives empty, filled, empty, and an index outside the row
        /// leaves every icon empty.
        /// </summary>
        public void SetSelectedIndex(int index)
        {
            if (_container.Children.Count > 0)
            {
                // The cast holds because CreateIndicator is the only source of children and it
                // builds FontAwesomeIcon instances.
                foreach (var (label, i) in _container.Children.Cast<FontAwesomeIcon>().WithIndex())
                {
                    label.Icon = i == index ? FontIcon.Circle : FontIcon.EmptyCircle;
                }
            }
        }

        private Label CreateIndicator(bool selected)
        {
            return new FontAwesomeIcon
            {
                FontSize = 12,
                Icon = selected ? FontIcon.Circle : FontIcon.EmptyCircle,
                TextColor = StyleUtils.BrandIconColor
            };
        }
    }
}
