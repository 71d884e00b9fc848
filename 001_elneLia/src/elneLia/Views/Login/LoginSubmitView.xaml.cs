/*
 * A reusable Xamarin.Forms content view whose layout comes entirely from its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginSubmitView : ContentView
    {
        public LoginSubmitView()
        {
            // Creates the XAML-declared elements, which are not available before this call.
            InitializeComponent();
        }
    }
}
