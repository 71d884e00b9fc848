using System.Windows.Input;

namespace elneLia.Utils
{
    /// <summary>
    /// A command whose CanExecute state can be re-evaluated on demand.
    /// </summary>
    public interface ICommandEx : ICommand
    {
        /// <summary>
        /// Raises CanExecuteChanged so bound views query CanExecute again.
        /// </summary>
        void ChangeCanExecute();
    }
}
