/*
 * Builds the result page after emptying the shared data bag held by the app view model.
 */
using elneLia.Views.LabOrders;
using elneLia.Views.Results.Components;
using elneLia.Views.Results.Details.Components;

namespace elneLia.Views.Results.Details
{
    public partial class ResultPage : elneLia.Components.AppContentPage
    {
        public ResultPage()
        {
            // The bag is cleared before InitializeComponent runs, so it is already empty while the
            // page's components are created.
            App.AppViewModel.DataBag.Clear();
            InitializeComponent();

        }
    }
}
