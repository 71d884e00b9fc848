/*
 * Text value tagged with a HyperlinkType; the link text goes to UIText with no style.
 */
using elneLia.Components;
using Xamarin.Forms;

namespace elneLia.ViewModels.UIItems
{
    public sealed class UIHyperlink : UIText
    {
        public UIHyperlink(HyperlinkType type, string value)
            : base(value, null)
        {
            Type = type;
        }

        public HyperlinkType Type { get; }
    }
}
