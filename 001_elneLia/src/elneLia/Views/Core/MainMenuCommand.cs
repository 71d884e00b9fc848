/*
 * Base class for main menu entries. Each subclass decides which page ids it handles in CanExecute
 * and navigates in Execute, using the shell context given at construction.
 */
using System.Threading.Tasks;

using elneLia.Services;
using elneLia.Utils;

using Xamarin.Forms;

namespace elneLia.Views.Core
{
    public abstract class MainMenuCommand : IMainMenuCommand
    {
        public MainMenuCommand(IAppShellContext shellContext)
        {
            ShellContext = shellContext;
        }

        protected IAppShellContext ShellContext { get; }
        public bool IsPermissionGranted { get; protected set; } = true;

        public abstract bool CanExecute(string pageId);
        public abstract Task Execute(NavigationRequestOptions options);

        public virtual void Leave()
        {
        }
    }
}
