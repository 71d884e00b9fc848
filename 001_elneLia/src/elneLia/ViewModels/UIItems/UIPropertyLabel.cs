/*
 * Text value that always uses the shared property display label style from StyleUtils.
 * UIDivision.PropertyLabel places one on its own line.
 */
using elneLia.Utils;

namespace elneLia.ViewModels.UIItems
{
    public sealed class UIPropertyLabel : UIText
    {
        //**********************************************************************
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        //**********************************************************************
        public UIPropertyLabel(string text)
            : base(text, StyleUtils.PropertyDisplayLabelStyle)
        {
        }
    }
}
