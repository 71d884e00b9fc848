/*
 * Adapts a shell page and a view model into the context that menu commands use. Navigation calls
 * go to the shell page, operations go to the view model, and permission checks go to the
 * registered IUserPermissionService.
 */
using System.Threading.Tasks;

using elneLia.Services;
using elneLia.Utils;
using elneLia.ViewModels;

using Xamarin.Forms;

namespace elneLia.Views.Core
{
    public sealed class AppShellContext : IAppShellContext
    {
        private readonly BaseViewModel _vm;

        public AppShellContext(IAppShellPage shellPage, BaseViewModel vm)
        {
            ShellPage = shellPage;
            _vm = vm;
        }

        public IAppShellPage ShellPage { get; }

        /// <summary>
        /// Read from StyleUtils on each access rather than stored at construction.
        /// </summary>
        public bool IsMasterDetailMode => StyleUtils.IsWideHorizontalScreenMode;


        public Task PerformOperation(ViewModelOperationOptions options) => _vm.PerformOperation(options);
        public bool IsGranted(UserPermission userPermission) => DependencyService.Get<IUserPermissionService>().IsGranted(userPermission);
        public Task SetPageAndCloseMenu(Page page) => ShellPage.SetPageAndCloseMenu(page);
        public Task PushPage(Page page) => ShellPage.PushPage(page);

    }
}
