/*
 * Builds the laboratory details page: its view model turns the response into property rows, and
 * those rows are rendered into a new stack layout placed inside the scroll view declared in
 * markup.
 */
using Xamarin.Forms;

using elneLia.Components;
using elneLia.Resources;
using elneLia.Utils;
using elneLia.Views.Core;

using fenlaNex.Web.Api.V3.Models;

namespace elneLia.Views.Laboratories
{
	public partial class LaboratoryInformationPage: AppTabbedContentPage
	{
		readonly LaboratoryInformationPageViewModel _vm;

		public LaboratoryInformationPage(LaboratoryGetResponse laboratory) : base(null)
		{
			Title = AppResources.Laboratory_Informations;

			BindingContext = _vm = new LaboratoryInformationPageViewModel(laboratory);

			InitializeComponent();

			// propertiesScrollView is assigned by InitializeComponent, so the layout is built only
			// after that call.
			var root = new StackLayout { AutomationId = "LaboratoryInformationPage_PropertiesContainer" };
			new PropertyDisplayUIGenerator().AddPropertyDisplays(_vm.UI, root.Children);
			propertiesScrollView.Content = root;
			
		}
	}
}
