using elneLia.Views.Laboratories.Components;
using Xamarin.Forms.Xaml;
using elneLia.Components;
using Xamarin.Forms;
using System.Runtime.CompilerServices;

namespace elneLia.Views.Laboratories
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Build", "XC0022:Invalid {Binding}", Justification = "<Pending>")]
    public partial class LaboratoryMessageDetailPage : AppContentPage
    {
    }
}
