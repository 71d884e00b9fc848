using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Themes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Core : ResourceDictionary
    {
    }
}
