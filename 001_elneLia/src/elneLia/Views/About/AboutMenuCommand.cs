/*
 * Handles the main-menu entry with the id "About": it builds the page synchronously through
 * AboutPageFactory and returns it as an already-completed task.
 */
using System.Threading.Tasks;
using elneLia.Views.Core;
using Xamarin.Forms;

namespace elneLia.Views.About
{
    public sealed class AboutMenuCommand : OpenPageMainMenuCommand
    {
        public AboutMenuCommand(IAppShellContext context) : base(context, false)
        {
        }

        public override bool CanExecute(string id)
        {
            return id == "About";
        }

        protected override Task<Page> CreatePage(PageFactoryContext factoryContext)
        {
            return Task.FromResult<Page>(new AboutPageFactory().CreatePage());
        }
    }
}
