/*
 * A title label that takes its style from the application's PageTitleLabel resource. It places
 * itself in row 0 of a parent Grid, at column 2 with a span of 4 by default. Its Column and
 * ColumnSpan properties pass any changes on to the Grid attached properties.
 */
using Xamarin.Forms;

namespace elneLia.Components
{
    public sealed class PageTitleLabel : AppLabel
    {
        public PageTitleLabel() : base()
        {
            AutomationId = "PageTitleLabel";
            
            // Application.Current must exist, and its resources must hold this key, when the label
            // is built.
            Style = (Style) Application.Current.Resources["PageTitleLabel"];

            SetValue(Grid.RowProperty, 0);

            SetValue(Grid.ColumnProperty, 2);
            // The span is set here because the change callback never runs for the default value of
            // 4.
            SetValue(Grid.ColumnSpanProperty, ColumnSpan);
        }
        
        public static readonly BindableProperty ColumnSpanProperty =
            BindableProperty.Create(nameof(ColumnSpan), typeof(int), typeof(PageTitleLabel), 4, BindingMode.OneWay, null,
                (b, o, n) => { ((PageTitleLabel) b).SetValue(Grid.ColumnSpanProperty, (int) n); });

        public int ColumnSpan
        {
            get => (int) GetValue(ColumnSpanProperty);
            set => SetValue(ColumnSpanProperty, value);
        }

        public static readonly BindableProperty ColumnProperty =
            BindableProperty.Create(nameof(Column), typeof(int), typeof(PageTitleLabel), 2, BindingMode.OneWay, null,
                (b, o, n) => { ((PageTitleLabel) b).SetValue(Grid.ColumnProperty, (int) n); });

        public int Column
        {
            get => (int) GetValue(ColumnProperty);
            set => SetValue(ColumnProperty, value);
        }
    }
}
