/*
 * Code-behind for a page that has no logic beyond loading its compiled XAML layout.
 */
using elneLia.Components;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Core
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EmptyPage : AppContentPage
    {
        public EmptyPage()
        {
            InitializeComponent();
        }
    }
}
