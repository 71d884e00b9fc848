/*
 * Pairs the laboratory section groupings of filter rows with the filter to edit; the page view
 * model takes both and works on clones of the filter.
 */
namespace elneLia.Views.Results.Cumulative.Components
{
    using System.Collections.Generic;

    public class CumulativeFilterPageSettings
    {
        public CumulativeFilterPageSettings(
            List<LaboratorySectionGrouping<CumulativeFilterRowViewModel>> laboratorySections,
            CumulativeFilter filter)
        {
            this.LaboratorySections = laboratorySections;
            this.Filter = filter;
        }

        public List<LaboratorySectionGrouping<CumulativeFilterRowViewModel>> LaboratorySections { get; }

        public CumulativeFilter Filter { get; }
    }
}
