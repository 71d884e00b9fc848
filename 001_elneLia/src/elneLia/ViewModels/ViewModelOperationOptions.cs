/*
 * Defines the option objects handed to view-model operations. Two of them hold the list, operation
 * manager and page settings for loading a first page or a page range. The third is a mutable set
 * of delegates and flags covering an operation's validation, busy state and exception handling,
 * and FormViewModel.SubmitForm fills it through its SubmitFormOptions subclass.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace elneLia.ViewModels
{
    public sealed class LoadFirstPageOptions : ViewModelOperationOptionsBase
    {
        #region Constructors

        public LoadFirstPageOptions(Utils.IListViewModel list, Utils.CancelableConcurrentOperationManager operationManager, bool isTextSearch)
        {
            List = list;
            OperationManager = operationManager;
            IsTextSearch = isTextSearch;
        }

        #endregion

        #region Properties

        public Utils.IListViewModel List { get; }

        public Utils.CancelableConcurrentOperationManager OperationManager { get; }

        public bool IsTextSearch { get; }

        #endregion
    }

    public sealed class LoadPageRangeOptions : ViewModelOperationOptionsBase
    {
        #region Constructors

        public LoadPageRangeOptions(Utils.IListViewModel list, Utils.ListViewPageRange pageRange, Utils.CancelableConcurrentOperationManager operationManager)
        {
            List = list;
            PageRange = pageRange;
            OperationManager = operationManager;
        }

        #endregion

        #region Properties

        public Utils.IListViewModel List { get; }

        public Utils.ListViewPageRange PageRange { get; private set; }

        public Utils.CancelableConcurrentOperationManager OperationManager { get; }

        #endregion

        #region Methods

        /// <summary>
        /// MemberwiseClone copies references, so the clone shares List and OperationManager with
        /// the original and differs only in PageRange; the original keeps its own range.
        /// </summary>
        public LoadPageRangeOptions CloneWithPageRange(Utils.ListViewPageRange pageRange)
        {
            LoadPageRangeOptions clone = (LoadPageRangeOptions)MemberwiseClone();
            clone.PageRange = pageRange;
            return clone;
        }

        #endregion
    }

    public class ViewModelOperationOptions : ViewModelOperationOptionsBase
    {
        public Func<Task> Operation { get; set; }
        public Func<Task<bool>> Validate { get; set; }
        public Action Validated { get; set; }
        public bool QuitIfBusy { get; set; }
        public bool UseBusyState { get; set; }
        public Action BusyStateEntered { get; set; }
        public Action BusyStateLeft { get; set; }
        /// <summary>
        /// Computed rather than stored: a null or empty BusyMessage turns the busy indicator off.
        /// </summary>
        public bool UseBusyIndicator => !String.IsNullOrEmpty(BusyMessage);
        public bool IsBusyIndicatorDelayed { get; set; }
        public TimeSpan? BusyIndicatorDelayDuration { get; set; }
        public String BusyMessage { get; set; }
        public Func<Exception, Task<bool>> OnExceptionAsync { get; set; }
        /// <summary>
        /// Sits next to the async OnExceptionAsync; SubmitFormOptionsBuilder sets only this
        /// synchronous one.
        /// </summary>
        public Func<Exception, bool> OnException { get; set; }
    }
}
