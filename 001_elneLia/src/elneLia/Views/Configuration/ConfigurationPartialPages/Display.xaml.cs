/*
 * A settings page showing two switches, one for PDF file sharing and one for test result graph
 * display. It loads each from local storage into a view model, mirrors it onto its switch, and
 * saves the new value whenever a switch is toggled.
 */
using System;
using elneLia.Enums.Configuration;
using elneLia.ViewModels.Configuration;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Configuration.ConfigurationPartialPages {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Display : ContentPage {
        private readonly DisplayViewModel _vm;
        
		public Display () {
			InitializeComponent ();
			// The view model is kept in a field so the toggle handlers update the same instance
			// the bindings read.
			BindingContext = _vm = new DisplayViewModel ();

			// The stored boolean becomes the enum, and the switch is then set from that enum.
			_vm.ShowExtendetPdfOptions = Services.LocalstorageService.GetIsPdfFileSharingEnabled () ? ExtendetPdfOptions.Activated : ExtendetPdfOptions.NotActivated;
			sw_extendetPdfOptions.IsToggled = _vm.ShowExtendetPdfOptions == ExtendetPdfOptions.Activated;
			
			_vm.UseGraphicReference = Services.LocalstorageService.IsTestResultGraphDisplayEnabled () ? GraphicReference.Activated : GraphicReference.NotActivated;
			sw_graphicReference.IsToggled = _vm.UseGraphicReference == GraphicReference.Activated;
		}

        /// <summary>
        /// The view model changes before the awaited save, so the bound state updates even while
        /// storage is still being written.
        /// </summary>
        private async void sw_extendetPdfOptions_Toggled (object sender, ToggledEventArgs e) {
            _vm.ShowExtendetPdfOptions = sw_extendetPdfOptions.IsToggled ? 
				ExtendetPdfOptions.Activated : ExtendetPdfOptions.NotActivated;

			await Services.LocalstorageService.SetIsPdfFileSharingEnabled (_vm.ShowExtendetPdfOptions == ExtendetPdfOptions.Activated);
		}

        /// <summary>
        /// Same pattern as the PDF switch, applied to the graph display setting.
        /// </summary>
        private async void sw_graphicReference_Toggled (object sender, ToggledEventArgs e) {
            _vm.UseGraphicReference = sw_graphicReference.IsToggled ? 
                GraphicReference.Activated : GraphicReference.NotActivated;

            await Services.LocalstorageService.SetIsTestResultGraphDisplayEnabled (_vm.UseGraphicReference == GraphicReference.Activated);
		}
    }
}
