/*
 * Shows one cumulative result test as a Xamarin.Forms view whose XAML content binds to the view's
 * own properties; header cells get a 1000 width request and bold italic titles.
 */
using fenlaNex.Web.Api.V3.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Results.CumulativeResultView.Patial
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResultDefinitionCell : ContentView
    {
        private readonly bool _isHeader;

        public ResultDefinitionCell(GetCumulativeResultsTest resultsTest, Color color, bool isHeader = false)
        {
            ResultTest = resultsTest;
            _isHeader = isHeader;
            Color = color;

            InitializeComponent();
            // The properties raise no change notifications, so they are set before this binding
            // context is assigned and bindings read them once.
            Content.BindingContext = this;

            if (_isHeader)
            {
                WidthRequest = 1000;
            }
        }

        public FontAttributes TitleFontAttributes => _isHeader ? FontAttributes.Bold | FontAttributes.Italic : FontAttributes.None;

        public GetCumulativeResultsTest ResultTest { get; set; }
        public Color Color { get; set; }
    }
}
