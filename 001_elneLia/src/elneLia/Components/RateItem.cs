/*
 * Holds a star's state as bindable properties with no logic of its own; the style's template reads
 * them to draw the star. A Rate creates each star, gives it its number, the shared icon and the
 * colours, binds ItemSize to its own and switches IsSelected whenever its Value or its stars
 * change. Any property Rate does not set keeps the default shown here or the value the style gives
 * it.
 */
using Xamarin.Forms;
using Xamarin.Forms.Shapes;

namespace elneLia.Components
{
    /// <summary>
    /// One star of a <see cref="Rate"/>: its shape is drawn filled while IsSelected and outlined
    /// otherwise. The look comes from the RateItem style in Themes/Rate.xaml.
    /// </summary>
    public class RateItem : TemplatedView
    {
        /// <summary>
        /// Default 30 matches Rate's default; inside a Rate this value comes from a binding to
        /// Rate.ItemSize.
        /// </summary>
        public static readonly BindableProperty ItemSizeProperty =
            BindableProperty.Create(nameof(ItemSize), typeof(double), typeof(RateItem), 30d);

        /// <summary>
        /// Null means no shape is drawn; Rate hands the same geometry instance to all of its stars.
        /// </summary>
        public static readonly BindableProperty IconProperty =
            BindableProperty.Create(nameof(Icon), typeof(Geometry), typeof(RateItem), null);

        /// <summary>
        /// Set by Rate from its Value: true when this star's Value is at most the rating. Tapping
        /// the star changes Rate.Value, not this directly.
        /// </summary>
        public static readonly BindableProperty IsSelectedProperty =
            BindableProperty.Create(nameof(IsSelected), typeof(bool), typeof(RateItem), false);

        /// <summary>
        /// Color.Default leaves the colour to the platform; Rate replaces it with the brand icon
        /// colour.
        /// </summary>
        public static readonly BindableProperty SelectedFillProperty =
            BindableProperty.Create(nameof(SelectedFill), typeof(Color), typeof(RateItem), Color.Default);

        public static readonly BindableProperty SelectedStrokeProperty =
            BindableProperty.Create(nameof(SelectedStroke), typeof(Color), typeof(RateItem), Color.Default);

        /// <summary>
        /// Both stroke widths default to 1, so the outline keeps its width when the selection
        /// changes unless a style sets them apart.
        /// </summary>
        public static readonly BindableProperty SelectedStrokeWidthProperty =
            BindableProperty.Create(nameof(SelectedStrokeWidth), typeof(double), typeof(RateItem), 1d);

        /// <summary>
        /// Rate leaves this at Transparent, so the inside of an unselected star shows whatever lies
        /// behind it.
        /// </summary>
        public static readonly BindableProperty UnSelectedFillProperty =
            BindableProperty.Create(nameof(UnSelectedFill), typeof(Color), typeof(RateItem), Color.Transparent);

        /// <summary>
        /// Rate gives this the same brand colour as SelectedStroke, so inside a Rate the outline
        /// colour stays the same in both states and only the fill differs.
        /// </summary>
        public static readonly BindableProperty UnSelectedStrokeProperty =
            BindableProperty.Create(nameof(UnSelectedStroke), typeof(Color), typeof(RateItem), Color.Default);

        public static readonly BindableProperty UnSelectedStrokeWidthProperty =
            BindableProperty.Create(nameof(UnSelectedStrokeWidth), typeof(double), typeof(RateItem), 1d);

        /// <summary>
        /// The rating this star stands for: 1 for the first star.
        /// </summary>
        public int Value { get; internal set; }

        public double ItemSize
        {
            get => (double)GetValue(ItemSizeProperty);
            set => SetValue(ItemSizeProperty, value);
        }

        public Geometry Icon
        {
            get => (Geometry)GetValue(IconProperty);
            set => SetValue(IconProperty, value);
        }

        public bool IsSelected
        {
            get => (bool)GetValue(IsSelectedProperty);
            set => SetValue(IsSelectedProperty, value);
        }

        public Color SelectedFill
        {
            get => (Color)GetValue(SelectedFillProperty);
            set => SetValue(SelectedFillProperty, value);
        }

        public Color SelectedStroke
        {
            get => (Color)GetValue(SelectedStrokeProperty);
            set => SetValue(SelectedStrokeProperty, value);
        }

        public double SelectedStrokeWidth
        {
            get => (double)GetValue(SelectedStrokeWidthProperty);
            set => SetValue(SelectedStrokeWidthProperty, value);
        }

        public Color UnSelectedFill
        {
            get => (Color)GetValue(UnSelectedFillProperty);
            set => SetValue(UnSelectedFillProperty, value);
        }

        public Color UnSelectedStroke
        {
            get => (Color)GetValue(UnSelectedStrokeProperty);
            set => SetValue(UnSelectedStrokeProperty, value);
        }

        public double UnSelectedStrokeWidth
        {
            get => (double)GetValue(UnSelectedStrokeWidthProperty);
            set => SetValue(UnSelectedStrokeWidthProperty, value);
        }
    }
}
