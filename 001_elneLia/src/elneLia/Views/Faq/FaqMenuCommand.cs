/*
 * Main-menu command that opens FaqPage as a standalone page, passing the identifier "Faq" to its
 * base.
 */
using elneLia.Utils;
using elneLia.Views;
using elneLia.Views.Core;
using Xamarin.Forms;
namespace elneLia.Views.Faq
{
    public sealed class FaqMenuCommand : StandaloneOpenPageMainMenuCommand<FaqPage>
    {
        public FaqMenuCommand(IAppShellContext context)
            : base(context, "Faq")
        {
        }
    }
}
