/*
 * Holds five named resource entries through which computed layout values reach the page. Each
 * entry is created from its resource key and the supplied function returning a ResourceDictionary.
 * CumulativeResultsPageViewModel.SetHorizontalLayoutSize writes each entry's Value, so these key
 * strings are the names under which the element width, button margin and grid positions are
 * stored.
 */
using Xamarin.Forms;
using elneLia.ViewModels;

namespace elneLia.Views.Results.Cumulative.Components
{
    internal sealed class CumulativeResourcesViewModel : ObservableObject
    {
        /// <summary>
        /// Receives a function rather than a dictionary, and every entry is given the same
        /// function.
        /// </summary>
        public CumulativeResourcesViewModel(System.Func<ResourceDictionary> resources)
        {
            ScrollElementWidth = new ResourceEntryModel<double>("ScrollElementWidth", resources);
            PreviousResultButtonMarginLeft = new ResourceEntryModel<double>("PreviousResultButtonMarginLeft", resources);
            TitleGridPosition = new ResourceEntryModel<GridPositionViewModel>("TitleGridPosition", resources);
            UnitGridPosition = new ResourceEntryModel<GridPositionViewModel>("UnitGridPosition", resources);
            ResultListGridPosition = new ResourceEntryModel<GridPositionViewModel>("ResultListGridPosition", resources);
        }

        public ResourceEntryModel<double> ScrollElementWidth { get; }
        public ResourceEntryModel<double> PreviousResultButtonMarginLeft { get; }
        public ResourceEntryModel<GridPositionViewModel> TitleGridPosition { get; }
        public ResourceEntryModel<GridPositionViewModel> UnitGridPosition { get; }
        public ResourceEntryModel<GridPositionViewModel> ResultListGridPosition { get; }
    }
}
