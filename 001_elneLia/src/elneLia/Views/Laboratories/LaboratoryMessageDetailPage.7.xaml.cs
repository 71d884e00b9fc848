using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using elneLia.Components;
using elneLia.ViewModels.Laboratories.Details.LaboratoryMessages;
using elneLia.Data.Laboratories.Details.LaboratoryMessages;
using elneLia.Data;
using elneLia.Extensions;
using elneLia.Extensions.GestureRecognizers;

namespace elneLia.Views.Laboratories
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LaboratoryMessageDetailPage : AppContentPage
    {
    }
}
