/*
 * Code-behind for a XAML-defined content view, compiled along with its XAML at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Results.CumulativeResultView.Patial
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResultDefinitionHeader : ContentView
    {
        public ResultDefinitionHeader()
        {
            // Loads the paired XAML; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
