/*
 * Value that holds a string plus a settable style. Text casts Value back to a string.
 */
using Xamarin.Forms;

namespace elneLia.ViewModels.UIItems
{
    public class UIText : UIValue
    {
        public UIText(string text, Style style)
            : base(text)
        {
            Style = style;
        }

        public string Text => (string)Value;

        public Style Style { get; set; }
    }
}
