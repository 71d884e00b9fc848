/*
 * Specialises the section grouping for ordinary cumulative result rows and adds nothing beyond the
 * base constructor.
 */
namespace elneLia.Views.Results.Cumulative.Components
{
    public sealed class LaboratorySectionRowGrouping : LaboratorySectionGrouping<CumulativeRowViewModel>
    {
        public LaboratorySectionRowGrouping(LaboratorySectionViewModel section, int index) 
            : base(section, index)
        {
        }
    }
}
