/*
 * Displays one result as a tappable row: the constructor wraps the result, click command and
 * child/last flags in a view model bound to the content, and a tap runs that command.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Results.ResultDetail.ResultDetailPartialViews {
    
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ParameterRow : ContentView {
        
        private readonly elneLia.ViewModels.ParameterRowViewModel _vm;
        
        public ParameterRow(fenlaNex.Web.Api.V3.Models.GetResultResultData result, System.Windows.Input.ICommand clicked, bool isChildren, bool isLastElement) {
            this.InitializeComponent();
            this.Content.BindingContext = this._vm = new elneLia.ViewModels.ParameterRowViewModel(result, clicked, isChildren, isLastElement);
            
            if (!isChildren)
            {
                //Disable the Indicator Part, if it´s not a Child
                this.cd_indicator.Width = 0;
            }
        }
        
        private void ParameterRow_OnClick(object sender, EventArgs e)
        {
            // A null Clicked makes the tap a no-op; the command gets the view model itself as its
            // parameter.
            this._vm.Clicked?.Execute(this._vm);
        }
    }
}
