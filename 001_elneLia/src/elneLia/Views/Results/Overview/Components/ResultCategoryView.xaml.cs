/*
 * Displays one result category bound to its view model, narrowing the entry-count label's side
 * margins on tablets.
 */
using elneLia.Components;
using elneLia.Utils;
using Xamarin.Forms;

namespace elneLia.Views.Results.Overview.Components
{
	public partial class ResultCategoryView : ContentView
    {
        public ResultCategoryView(ResultCategoryViewModel viewModel)
        {
            BindingContext = viewModel;
            InitializeComponent();
            // Must run after InitializeComponent, which creates the label; tablets get 1-unit
            // horizontal margins, phones and other idioms 10.
            _lbl_EntryCount.Margin = Device.Idiom == TargetIdiom.Tablet ? new Thickness(1,0,1,0) : new Thickness(10,0,10,0);
        }
    }
}
