using Abstractions.Contexts;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Apis;
using elneLia.Components;
using elneLia.Components.Fields;
using elneLia.Resources;
using elneLia.Views.Results.Details.Components;
using elneLia.Views.Results.Details.Personalization;
using elneLia.Views.Results.Details.PopUp;
using elneLia.Views.Results.PersonalizationContainer;
using elneLia.Views.Results.PopUp.Export;
using elneLia.Views.Results.PopUp.Export.ExportToApp;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Results.Details
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResultPage : AppContentPage
    {
        public ResultPage()
        {
            InitializeComponent();
        }

        private DataTemplate CreateRequestRowTemplate()
        {
            return new DataTemplate(() =>
            {
                // The row height is cast straight to double, so the resource must hold a double
                // value.
                var rowGrid = new PyjamaGrid
                {
                    HeightRequest = (double)FindStaticResource("ListViewGroupHeaderHeight")
                };

                var treeViewLine = new TreeViewLine();
                Grid.SetColumn(treeViewLine, 0);
                // Marks the line as a parent node, since each header row stands for one lab
                // request.
                treeViewLine.SetValue(TreeViewLine.IsParentProperty, true);
                rowGrid.Children.Add(treeViewLine);

                var nameLabel = new Label();
                Grid.SetColumn(nameLabel, 1);
                // Spans the remaining columns so the wrapped name uses the full row width after
                // the tree line column.
                Grid.SetColumnSpan(nameLabel, 7);
                // OneTime binding reads the name once when the row is created and ignores later
                // changes.
                nameLabel.SetBinding(Label.TextProperty, new Binding(nameof(RequestRowViewModel.Name), BindingMode.OneTime));
                nameLabel.TextColor = (Color)FindStaticResource("LightTextColor");
                nameLabel.Padding = (Thickness)FindStaticResource("VerticalViewPadding");
                nameLabel.LineBreakMode = LineBreakMode.WordWrap;
                nameLabel.Style = (Style)FindStaticResource("LabelStyle");
                rowGrid.Children.Add(nameLabel);

                return rowGrid;
            });
        }

        private DataTemplate CreateLaboratorySectionsTemplate()
        {
            return new DataTemplate(() =>
            {
                var sectionsLayout = new StackLayout
                {
                    VerticalOptions = LayoutOptions.Start
                };
                sectionsLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding(nameof(ResultPageViewModel.LaboratorySections), BindingMode.OneTime));
                // Each section gets its own template instance built from
                // LoadLaboratorySectionTemplate.
                BindableLayout.SetItemTemplate(sectionsLayout, new DataTemplate(LoadLaboratorySectionTemplate));
                return sectionsLayout;
            });
        }

        private object FindStaticResource(string key)
        {
            // Page-level resources take precedence over application resources, so a key defined on
            // this page overrides the app-wide value.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;

            // Throws KeyNotFoundException when the key exists in neither dictionary, so every key
            // used in the templates must be defined somewhere.
            return Application.Current.Resources[key];
        }
    }
}
