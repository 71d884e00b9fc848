/*
 * Base for items that hold one value fixed at construction.
 */
using System;

namespace elneLia.ViewModels.UIItems
{
    public abstract class UIValue : UIItem
    {
        public UIValue(object value)
            => Value = value;

        public object Value { get; }

        /// <summary>
        /// Strings are trimmed, and blank ones become null, for example "  x " gives "x". Other
        /// values pass through unchanged.
        /// </summary>
        internal static object NormalizeValue(object value)
        {
            if (value is string strValue)
                return string.IsNullOrWhiteSpace(strValue) ? null : strValue.Trim();
            return value;
        }
    }
}
