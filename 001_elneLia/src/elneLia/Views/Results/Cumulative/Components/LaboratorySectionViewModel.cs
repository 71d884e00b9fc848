/*
 * Holds display data for a laboratory section header. The name and pathological level are passed
 * in, and the indicator flag, colour and alignment are derived from them once in the constructor.
 */
using elneLia.Data;
using elneLia.Utils;

using Xamarin.Forms;

namespace elneLia.Views.Results.Cumulative.Components
{
    public sealed class LaboratorySectionViewModel
    {
        #region -Ctor-

        public LaboratorySectionViewModel(string name, PathologicalLevel pathologicalLevel)
        {
            Name = name;
            PathologicalLevel = pathologicalLevel;
            // Every level other than None counts as pathological.
            IsPathological = PathologicalLevel != PathologicalLevel.None;
            PathoIndicatorColor = PathologyLevelHelper.ToColor(PathologicalLevel);
            // Screen mode is read only once, here, so this alignment does not follow later changes
            // of mode.
            PathoIndicatorHorizontalOptions = StyleUtils.IsWideHorizontalScreenMode ? LayoutOptions.End : LayoutOptions.Center;
        }

        #endregion

        #region -Data properties-

        public string Name { get; }

        public PathologicalLevel PathologicalLevel { get; }

        public bool IsPathological { get; }

        /// <summary>
        /// Unlike the other properties, the colour has a public setter and can be replaced after
        /// construction.
        /// </summary>
        public Color PathoIndicatorColor { get; set; }

        public LayoutOptions PathoIndicatorHorizontalOptions { get; }

        #endregion
    }
}
