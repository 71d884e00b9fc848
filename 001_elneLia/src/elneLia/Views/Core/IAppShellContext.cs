/*
 * Describes what main menu commands need from the app shell: the page to navigate in, the layout
 * mode, view model operations, permission checks and page navigation.
 */
using System.Threading.Tasks;

using elneLia.ViewModels;
using elneLia.Services;

using Xamarin.Forms;

namespace elneLia.Views.Core
{
    public interface IAppShellContext
    {
        IAppShellPage ShellPage { get; }
        bool IsMasterDetailMode { get; }
        Task PerformOperation(ViewModelOperationOptions options);
        bool IsGranted(UserPermission userPermission);

        Task SetPageAndCloseMenu(Page page);
        Task PushPage(Page page);
    }
}
