/*
 * Specialises the laboratory section grouping for filter rows, so a section can own a group of
 * selectable filter entries.
 */
namespace elneLia.Views.Results.Cumulative.Components
{
    public sealed class LaboratorySectionFilterRowGrouping : LaboratorySectionGrouping<CumulativeFilterRowViewModel>
    {
        public LaboratorySectionFilterRowGrouping(LaboratorySectionViewModel section, int index)
            : base(section, index)
        {
        }
    }
}
