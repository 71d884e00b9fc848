using elneLia.Components;
using elneLia.Utils;
using elneLia.Views.Laboratories.Components;
using elneLia.ViewModels;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Skeleton;
using elneLia.Resources;

namespace elneLia.Views.Laboratories
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LaboratoryMessageDetailPage : elneLia.Components.AppContentPage {
    }
}
