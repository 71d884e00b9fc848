/*
 * Represents one expandable laboratory section in the details list. It holds the section's rows
 * plus a name, an icon colour and a flag derived once from the section's highest pathological
 * level, and any level other than Normal marks the section pathological.
 */
using System.Collections.Generic;
using elneLia.Data;
using elneLia.Utils;
using Xamarin.Forms;

namespace elneLia.Views.Results.Details.Components
{
    public sealed class LaboratorySectionGrouping : ExpandableListGrouping<BaseRowViewModel>
    {
        public LaboratorySectionGrouping(string laboratorySectionName, IList<BaseRowViewModel> rows, PathologicalLevel pathologicalLevel)
            : base(rows, true)
        {
            SectionName = laboratorySectionName;
            PathoIconColor = pathologicalLevel.ToColor();
            IsPathological = pathologicalLevel != PathologicalLevel.Normal;
        }

        public string SectionName { get; }

        public bool IsPathological { get; }

        public Color PathoIconColor { get; }
    }
}
