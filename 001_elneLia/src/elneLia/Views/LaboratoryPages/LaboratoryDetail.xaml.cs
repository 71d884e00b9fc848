/*
 * Shows one laboratory as a tabbed page, passing the laboratory given to the constructor on to its
 * contact and information child pages.
 */
using fenlaNex.Web.Api.V3.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.LaboratoryPages {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LaboratoryDetail : TabbedPage {
        private LaboratoryGetResponse _laboratory;

        public LaboratoryDetail (LaboratoryGetResponse laboratory) {
            InitializeComponent ();
            Laboratory = laboratory;
            // This runs after InitializeComponent, which creates the lpp_ child pages assigned
            // here.
            this.lpp_Contact.Laboratory = Laboratory;
            this.lpp_Information.Laboratory = Laboratory;
        }

        public LaboratoryGetResponse Laboratory { get => _laboratory; set { _laboratory = value; OnPropertyChanged (nameof (Laboratory)); } }
    }
}
