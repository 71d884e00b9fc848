using System.Threading.Tasks;

namespace elneLia.Views.Core
{
    /// <summary>
    /// A main menu entry: it says which page ids it handles and opens them.
    /// </summary>
    public interface IMainMenuCommand
    {
        bool IsPermissionGranted { get; }

        bool CanExecute(string pageId);
        Task Execute(NavigationRequestOptions options);

        /// <summary>
        /// Called when the user navigates away from this command's page.
        /// </summary>
        void Leave();
    }
}
