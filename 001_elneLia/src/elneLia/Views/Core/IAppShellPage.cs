using System.Threading.Tasks;

using Xamarin.Forms;

namespace elneLia.Views.Core
{
    /// <summary>
    /// The shell page the menu navigates in: it swaps or pushes the detail page and opens or closes the menu.
    /// </summary>
    public interface IAppShellPage
    {
        bool IsMenuOpen { get; set; }

        Task SetPage(Page page);
        Task PushPage(Page page);
        Task SetPageAndCloseMenu(Page page);
    }
}
