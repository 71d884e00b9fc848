/*
 * Code-behind for a reusable content view whose compiled XAML layout is loaded on construction.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginInputView : ContentView
    {
        public LoginInputView()
        {
            // Must run before any named XAML element is accessed.
            InitializeComponent();
        }
    }
}
