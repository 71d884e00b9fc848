// Stands in for HtmlLabel.Forms.Plugin's HtmlLabel: a Label whose Text is HTML.
using Xamarin.Forms;

namespace LabelHtml.Forms.Plugin.Abstractions
{
    public class HtmlLabel : Label
    {
        public HtmlLabel()
        {
            TextType = TextType.Html;
        }
    }
}
