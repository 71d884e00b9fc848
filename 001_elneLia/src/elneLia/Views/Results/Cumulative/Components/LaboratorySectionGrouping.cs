/*
 * Groups cumulative rows under one laboratory section, passing true to the expandable base and
 * keeping the section and its position for display.
 */
using elneLia.Utils;
using Xamarin.Forms;

namespace elneLia.Views.Results.Cumulative.Components
{
    public class LaboratorySectionGrouping<T> : ExpandableListGrouping<T> where T : CumulativeRowViewModelBase
    {
        public LaboratorySectionGrouping(LaboratorySectionViewModel section, int index) : base(true)
        {
            Section = section;
            ItemIndex = index;
        }

        public LaboratorySectionViewModel Section { get; }

        public int ItemIndex { get; }

        /// <summary>
        /// Odd positions get the selected-entry background and even positions stay transparent. For
        /// example, index 3 gives 3 % 2 = 1, so that row is shaded.
        /// </summary>
        public Color BackgroundColor => (ItemIndex % 2 != 0) ? StyleUtils.SelectedListEntryBackgroundColor : Color.Transparent;
    }
}
