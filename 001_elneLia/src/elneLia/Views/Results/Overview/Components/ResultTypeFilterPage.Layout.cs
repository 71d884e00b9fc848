/*
 * Builds the filter popup's controls in code, binds them to view-model properties by name, and
 * wraps each status switch in a labeled row whose toggles go to OnToggled.
 */
using Xamarin.Forms;

namespace elneLia.Views.Results.Overview.Components
{
    public partial class ResultTypeFilterPopupPage : elneLia.Components.AppPopupPage
    {
        /// <summary>
        /// Only sw_Favorite gets a binding; the other switches report changes solely through
        /// OnToggled.
        /// </summary>
        private Switch sw_Favorite, sw_Final, sw_Partial, sw_Preliminary, sw_Subsequent, sw_Archive, sw_Specialist, sw_Collaborative, sw_Microbiology;
        private elneLia.Components.AppPicker picker_sender;

        private void InitializeComponent()
        {
            var closeButton = new Button { Text = "Close", HorizontalOptions = LayoutOptions.End };
            closeButton.SetBinding(Button.CommandProperty, "CloseCommand");

            var customFilters = new CollectionView { ItemTemplate = new DataTemplate(new it { parentValues = new object[] { this } }.LoadDataTemplate) };
            customFilters.SetBinding(ItemsView.ItemsSourceProperty, "CustomFilterList");

            var searchBar = new SearchBar();
            searchBar.SetBinding(SearchBar.TextProperty, "SearchTerm");

            sw_Favorite = new Switch();
            sw_Favorite.SetBinding(Switch.IsToggledProperty, "ShowFavorites");
            sw_Final = new Switch();
            sw_Partial = new Switch();
            sw_Preliminary = new Switch();
            sw_Subsequent = new Switch();
            sw_Archive = new Switch();
            sw_Specialist = new Switch();
            sw_Collaborative = new Switch();
            sw_Microbiology = new Switch();

            var doctorPicker = new elneLia.Components.AppPicker();
            doctorPicker.SetBinding(Picker.ItemsSourceProperty, "Doctors");
            doctorPicker.SetBinding(Picker.SelectedItemProperty, "SelectedDoctor.Value");

            picker_sender = new elneLia.Components.AppPicker();
            picker_sender.SetBinding(Picker.ItemsSourceProperty, "Senders");
            picker_sender.SetBinding(Picker.SelectedItemProperty, "SelectedSender.Value");

            var fromDatePicker = new DatePicker();
            fromDatePicker.SetBinding(DatePicker.DateProperty, "FromDate.Value");
            fromDatePicker.SetBinding(DatePicker.MaximumDateProperty, "ToDate.Value");

            var toDatePicker = new DatePicker();
            toDatePicker.SetBinding(DatePicker.DateProperty, "ToDate.Value");

            var applyButton = new Button { Text = "Apply" };
            applyButton.SetBinding(Button.CommandProperty, "ApplyFilterCommand");

            var saveButton = new Button { Text = "Save" };
            saveButton.SetBinding(Button.CommandProperty, "SaveFilterCommand");

            var resetButton = new Button { Text = "Reset" };
            resetButton.SetBinding(Button.CommandProperty, "ResetAllFiltersCommand");

            var layout = new StackLayout
            {
                Children =
                {
                    closeButton,
                    customFilters,
                    searchBar,
                    SwitchRow("Favorites", sw_Favorite),
                    SwitchRow("Final", sw_Final),
                    SwitchRow("Partial", sw_Partial),
                    SwitchRow("Preliminary", sw_Preliminary),
                    SwitchRow("Subsequent", sw_Subsequent),
                    SwitchRow("Archive", sw_Archive),
                    SwitchRow("Specialist", sw_Specialist),
                    SwitchRow("Collaborative", sw_Collaborative),
                    SwitchRow("Microbiology", sw_Microbiology),
                    doctorPicker,
                    picker_sender,
                    fromDatePicker,
                    toDatePicker,
                    applyButton,
                    saveButton,
                    resetButton
                }
            };

            Content = new Frame { Content = new ScrollView { Content = layout } };
        }

        private View SwitchRow(string text, Switch toggle)
        {
            // This subscribes on each call, so passing the same switch twice would raise OnToggled
            // twice per toggle.
            toggle.Toggled += OnToggled;
            return new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children =
                {
                    new Label { Text = text, HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.Center },
                    toggle
                }
            };
        }
    }
}
