/*
 * A base view model that counts nested busy states and runs asynchronous work through one
 * pipeline, PerformOperation. That pipeline enters the busy state, optionally validates, and shows
 * a loading popup either at once or after a delay. It then runs the prepare, operation and cleanup
 * callbacks, sends exceptions to handlers, and ends by calling the OnFinally callbacks. The
 * navigation, loading, singleton and list helpers only fill in ViewModelOperationOptions before
 * calling PerformOperation. The list loaders wrap the caller's work with list state changes: the
 * prepare callback sets them and the cleanup callback undoes them. The busy counter and the
 * delayed event manager are shared by every operation on one instance.
 */
using elneLia.Helpers;
using elneLia.Services;
using elneLia.Utils;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace elneLia.ViewModels
{
    public class BaseViewModel : ValidatableObservableObject
    {
        /// <summary>
        /// Holds the delayed events that PerformOperation starts for delayed loading popups, so
        /// CancelOperations can cancel any that are still pending.
        /// </summary>
        private readonly DelayedEventManager _delayedEventManager = new DelayedEventManager();

        #region Init + Cleanup

        private bool _isBusy;

        /// <summary>
        /// Number of EnterBusyState calls not yet matched by LeaveBusyState. For example, two
        /// enters and one leave give 1, so IsBusy stays true until the outer operation leaves as
        /// well.
        /// </summary>
        private int _busyStateCounter;


        /// <summary>
        /// Cancels whatever the delayed event manager still has pending, such as a loading popup
        /// that was scheduled but not yet shown. Overrides can cancel more.
        /// </summary>
        public virtual void CancelOperations()
        {
            _delayedEventManager.Cancel();
        }

        #endregion

        #region Observable Properties

        private string _title = "";

        public bool IsBusy
        {
            get { return _isBusy; }
            // Private so that only the busy counter drives it. IsIdle and UpdateCommands are
            // notified only when the value actually flips, so a second nested enter raises
            // nothing.
            private set
            {
                if (SetProperty(ref _isBusy, value))
                {
                    InvokePropertyChangedEvent(nameof(IsIdle));

                    UpdateCommands();
                }
            }
        }

        public bool IsIdle => !_isBusy;

        protected bool GetIsIdle() => !_isBusy;

        #endregion

        #region Busy State

        public void EnterBusyState()
        {
            _busyStateCounter++;
            IsBusy = _busyStateCounter > 0;
        }

        public void LeaveBusyState()
        {
            _busyStateCounter--;
            IsBusy = _busyStateCounter > 0;
        }

        #endregion

        #region Commands

        /// <summary>
        /// Hook called each time IsBusy flips. Override it to re-evaluate commands that depend on
        /// the busy state.
        /// </summary>
        protected virtual void UpdateCommands()
        {
        }

        public virtual void OnCommandExecuting(ICommandEx command)
        {
        }

        #endregion

        #region Properties

        public string Title
        {
            get { return _title; }
            set { SetProperty(ref _title, value); }
        }

        #endregion

        #region Permissions

        /// <summary>
        /// Determines whether the specified permission is granted.
        /// </summary>
        /// <param name="permission">The user permission.</param>
        /// <returns><see langword="true" /> if the permission is granted, <see langword="false" /> otherwise.</returns>
        public bool IsGranted(UserPermission permission)
        {
            // The permission service is resolved from DependencyService on every call; nothing is
            // cached here.
            return DependencyService.Get<IUserPermissionService>().IsGranted(permission);
        }
        #endregion

        #region Perform Operation

        protected Task PerformNavigation(Func<Task> navigationOperation)
        {
            // QuitIfBusy skips the navigation entirely while any operation on this view model is
            // busy; only the finally callbacks, which are unset here, would run.
            return PerformOperation(new ViewModelOperationOptions
                                      {
                                          UseBusyState = true,
                                          QuitIfBusy = true,
                                          Operation = navigationOperation
                                      });
        }

        protected Task PerformLoadingOperation(string loadingMessage,
                                               Func<Task> operation,
                                               Action onSucceeded = null,
                                               Action onFinally = null,
                                               Func<Task> onFinallyAsync = null)
        {
            if (operation == null)
            {
                throw new ArgumentNullException(nameof(operation));
            }

            // loadingMessage becomes BusyMessage, which PopupUtils.ShowLoading uses only when the
            // options enable the busy indicator.
            return PerformOperation(new ViewModelOperationOptions
                                      {
                                          Operation = operation,
                                          QuitIfBusy = true,
                                          UseBusyState = true,
                                          BusyMessage = loadingMessage,
                                          OnSucceeded = onSucceeded,
                                          OnFinally = onFinally,
                                          OnFinallyAsync = onFinallyAsync
                                      });
        }

        protected Task PerformSingletonBusyOperation(Func<Task> operation,
                                                     Func<Task> onSucceededAsync = null,
                                                     Func<Task> onFinallyAsync = null)
        {
            if (operation == null)
            {
                throw new ArgumentNullException(nameof(operation));
            }

            // A second call made while this view model is busy does not run its operation or
            // onSucceededAsync; only onFinallyAsync runs.
            return PerformOperation(new ViewModelOperationOptions
                                      {
                                          Operation = operation,
                                          QuitIfBusy = true,
                                          UseBusyState = true,
                                          OnSucceededAsync = onSucceededAsync,
                                          OnFinallyAsync = onFinallyAsync
                                      });
        }

        public async Task PerformOperation(ViewModelOperationOptions options)
        {
            // Argument errors throw before any callback or busy state is touched.
            if (options == null)
            {
                throw new ArgumentNullException(nameof(options));
            }
            if (options.Operation == null)
            {
                throw new ArgumentException("The operation is missing.", nameof(options));
            }

            // When skipping because the view model is busy, nothing but FinishOperation runs, so
            // OnFinally and OnFinallyAsync still fire exactly once.
            if (options.QuitIfBusy && IsBusy)
            {
                await FinishOperation(options);

                return;
            }

            var hasExceptionOccurred = false;
            var isValid = true;
            var isBusyIndicatorVisible = false;
            DelayedEventManager.DelayedEvent delayedEvent = null;
            try
            {
                // The busy state is entered before validation, so commands see the view model as
                // busy while Validate awaits.
                if (options.UseBusyState)
                {
                    EnterBusyState();

                    options.BusyStateEntered?.Invoke();
                }

                if (options.Validate != null)
                {
                    // A failed validation returns from inside the try. The finally still leaves
                    // the busy state and runs FinishOperation, but it skips popup removal and the
                    // success callbacks because isValid is false.
                    if (!(await options.Validate()))
                    {
                        isValid = false;

                        return;
                    }

                    options.Validated?.Invoke();
                }

                if (options.UseBusyIndicator)
                {
                    // A delayed popup is not used during UI tests; the popup is shown at once
                    // instead.
                    if (options.IsBusyIndicatorDelayed && !UITestHelper.IsRunningUITests)
                    {
                        // The lambda writes the captured local isBusyIndicatorVisible. If the
                        // operation ends before the delay, the event is stopped and the flag stays
                        // false, so RemoveAllPopups does not hide a popup that was never shown.
                        delayedEvent = _delayedEventManager.StartDelayedEvent(async () =>
                                                                              {
                                                                                  isBusyIndicatorVisible = true;
                                                                                  await PopupUtils.ShowLoading(true, options.BusyMessage);
                                                                              },
                                                                              options.BusyIndicatorDelayDuration);
                    }
                    else
                    {
                        await PopupUtils.ShowLoading(true, options.BusyMessage);
                    }
                }

                // The inner finally runs the cleanup on both success and failure. The cleanup's
                // own exceptions are swallowed, so the original exception still reaches the outer
                // catch.
                try
                {
                    if (options.OnPrepareOperationAsync != null)
                    {
                        await options.OnPrepareOperationAsync();
                    }

                    await options.Operation();
                }
                finally
                {
                    if (options.OnCleanupOperationAsync != null)
                    {
                        await SuppressExceptionsAsync(options.OnCleanupOperationAsync);
                    }
                }
            }
            catch (Exception ex)
            {
                hasExceptionOccurred = true;

                // The loading popup is removed before cancellation is rethrown or any exception
                // handler runs.
                await RemoveAllPopups(options, delayedEvent, isBusyIndicatorVisible);

                // Cancellation goes back to the caller unhandled. The outer finally still leaves
                // the busy state and runs FinishOperation, and the success callbacks are skipped.
                if (ex is OperationCanceledException)
                {
                    throw;
                }
                // Handlers are tried in order: OnException, then OnExceptionAsync, and finally
                // AppExceptionUtils. The first handler that returns true stops the chain.
                if (options.OnException?.Invoke(ex) == true)
                {
                    return;
                }
                if (options.OnExceptionAsync != null && await options.OnExceptionAsync(ex))
                {
                    return;
                }

                await AppExceptionUtils.HandleException(ex);
            }
            finally
            {
                // BusyStateLeft runs after the counter has been decremented, so it sees the
                // updated IsBusy.
                if (options.UseBusyState)
                {
                    LeaveBusyState();

                    options.BusyStateLeft?.Invoke();
                }

                if (isValid)
                {
                    await RemoveAllPopups(options, delayedEvent, isBusyIndicatorVisible);
                }

                // The success callbacks run only when validation passed and no exception occurred.
                // Exceptions they throw are swallowed and cannot reach the exception handlers.
                if (isValid && !hasExceptionOccurred && options.OnSucceeded != null)
                {
                    SuppressExceptions(options.OnSucceeded);
                }

                if (isValid && !hasExceptionOccurred && options.OnSucceededAsync != null)
                {
                    await SuppressExceptionsAsync(options.OnSucceededAsync);
                }

                await FinishOperation(options);
            }
        }

        /// <summary>
        /// Awaits the callback and swallows any exception it throws, so a failing cleanup, success
        /// or finally callback cannot disturb the steps that follow.
        /// </summary>
        protected static async Task SuppressExceptionsAsync(Func<Task> action)
        {
            try
            {
                await action();
            }
#pragma warning disable 168
            catch (Exception ex)
#pragma warning restore 168
            {
            }
        }

        /// <summary>
        /// The synchronous counterpart of SuppressExceptionsAsync: it swallows any exception from
        /// the action.
        /// </summary>
        protected static void SuppressExceptions(Action action)
        {
            try
            {
                action();
            }
#pragma warning disable 168
            catch (Exception ex)
#pragma warning restore 168
            {
            }
        }

        /// <summary>
        /// Does nothing unless the busy indicator is enabled. With a delayed event, it stops the
        /// event and hides the popup only if the event had already shown it. Without one, it always
        /// asks PopupUtils to hide the loading popup.
        /// </summary>
        internal static async Task RemoveAllPopups(ViewModelOperationOptions options,
                                                   DelayedEventManager.DelayedEvent delayedEvent,
                                                   bool isBusyIndicatorVisible)
        {
            if (options.UseBusyIndicator)
            {
                if (UITestHelper.IsRunningUITests)
                {
                    await Task.Delay(UITestHelper.BusyDialogDelayDuration);
                }

                if (delayedEvent != null)
                {
                    delayedEvent.Stop();

                    if (isBusyIndicatorVisible)
                    {
                        isBusyIndicatorVisible = false;

                        await SuppressExceptionsAsync(() => PopupUtils.ShowLoading(false));
                    }
                }
                else
                {
                    await SuppressExceptionsAsync(() => PopupUtils.ShowLoading(false));
                }

                // The extra post-popup delay is a one-shot: the flag is cleared so only the next
                // removal during UI tests waits.
                if (UITestHelper.IsRunningUITests && UITestHelper.AddDelayAfterNextBusyIndicatorPopup)
                {
                    UITestHelper.AddDelayAfterNextBusyIndicatorPopup = false;

                    await Task.Delay(UITestHelper.PostBusyDialogDelayDuration);
                }
            }
        }

        /// <summary>
        /// Runs OnFinally before OnFinallyAsync and swallows exceptions from both.
        /// </summary>
        internal static async Task FinishOperation(ViewModelOperationOptions options)
        {
            if (options.OnFinally != null)
            {
                SuppressExceptions(options.OnFinally);
            }
            if (options.OnFinallyAsync != null)
            {
                await SuppressExceptionsAsync(options.OnFinallyAsync);
            }
        }

        /// <summary>
        /// Reloads a list from its first page. The list is reset to skeletons or into its busy
        /// state before loading, and restored afterwards. The caller's own prepare and cleanup
        /// callbacks are nested inside the list steps.
        /// </summary>
        protected async Task LoadListFirstPage<TResult>(LoadFirstPageOptions options,
                                                        Func<ICancelableOperation, Task<TResult>> loadOperation,
                                                        params Func<ICancelableOperation<TResult>, Task>[] continuations)
        {
            if (options == null)
            {
                throw new ArgumentNullException(nameof(options));
            }
            if (loadOperation == null)
            {
                throw new ArgumentNullException(nameof(loadOperation));
            }

            // For example, a text search, or a list whose SkeletonCount is 0, uses the list's busy
            // state and Reset instead of skeleton rows.
            var useSkeleton = !options.IsTextSearch && options.List.SkeletonCount > 0;

            var opOptions = new ViewModelOperationOptions();
            // The caller's option values are copied first, and the two settings below then
            // override them.
            options.AssignTo(opOptions);
            // QuitIfBusy is false, so a reload runs even while another operation keeps the view
            // model busy.
            opOptions.QuitIfBusy = false;
            opOptions.UseBusyState = true;

            // The range is taken once, before the operation starts, so StartPageRangeUpdate and
            // EndPageRangeUpdate always receive the same range.
            var pageRange = options.List.GetFirstPageRange();

            opOptions.OnPrepareOperationAsync = async () =>
                                                {
                                                    options.List.StartPageRangeUpdate(pageRange, ListViewUpdateType.Reload);

                                                    options.List.DeactivateScrolling();

                                                    if (useSkeleton)
                                                    {
                                                        await options.List.ResetAsSkeleton();
                                                    }
                                                    else
                                                    {
                                                        options.List.EnterBusyState();

                                                        await options.List.Reset();
                                                    }

                                                    options.List.IsEmptyDelayed = false;

                                                    if (options.OnPrepareOperationAsync != null)
                                                    {
                                                        await options.OnPrepareOperationAsync();
                                                    }
                                                };

            // The load runs through the list's operation manager, and EnsureMinimumDuration wraps
            // it before the continuations receive the result.
            opOptions.Operation = () => options.OperationManager.PerformWithData(op => OperationHelper.EnsureMinimumDuration(op, loadOperation), continuations);

            // Undoes the prepare steps in matching form: it leaves the busy state or notifies
            // after skeletons, and re-enables scrolling. It then runs the caller's cleanup and
            // ends the page range update last.
            opOptions.OnCleanupOperationAsync = async () =>
                                                {
                                                    if (!useSkeleton)
                                                    {
                                                        options.List.LeaveBusyState();
                                                    }
                                                    else
                                                    {
                                                        options.List.NotifyBusyState();
                                                    }

                                                    options.List.ActivateScrolling();

                                                    if (options.OnCleanupOperationAsync != null)
                                                    {
                                                        await options.OnCleanupOperationAsync();
                                                    }

                                                    options.List.EndPageRangeUpdate(pageRange);
                                                };

            await PerformOperation(opOptions);
        }

        /// <summary>
        /// Loads a single page range into the list. If that range is the last page and the list has
        /// not reached its end, it loads the following range too, by recursing.
        /// </summary>
        protected async Task LoadListPageRange<TResult>(LoadPageRangeOptions options,
                                                        Func<ICancelableOperation, ListViewPageRange, Task<TResult>> loadOperation,
                                                        params Func<ICancelableOperation<TResult>, ListViewPageRange, Task>[] continuations)
        {
            if (options == null)
            {
                throw new ArgumentNullException(nameof(options));
            }
            if (loadOperation == null)
            {
                throw new ArgumentNullException(nameof(loadOperation));
            }

            // An empty range returns without calling PerformOperation, so no callbacks, including
            // OnFinally, run.
            if (options.PageRange.IsEmpty)
            {
                return;
            }

            var opOptions = new ViewModelOperationOptions();
            options.AssignTo(opOptions);
            opOptions.QuitIfBusy = false;
            // UseBusyState is false, so paging does not change this view model's IsBusy or block
            // commands and navigation.
            opOptions.UseBusyState = false;

            opOptions.OnPrepareOperationAsync = async () =>
                                                {
                                                    options.List.StartPageRangeUpdate(options.PageRange, ListViewUpdateType.Paging);

                                                    await options.List.ActivateSkeletons(options.PageRange);

                                                    if (options.OnPrepareOperationAsync != null)
                                                    {
                                                        await options.OnPrepareOperationAsync();
                                                    }
                                                };

            // The original continuations are kept apart from effectiveContinuations so that the
            // recursive call below can rebuild its own list. This avoids stacking another validity
            // check and next-page step on each page.
            var effectiveContinuations = continuations ?? (continuations = Array.Empty<Func<ICancelableOperation<TResult>, ListViewPageRange, Task>>());
            // Prepended so that it runs first: if the range is no longer valid for updating when
            // data arrives, the operation is cancelled before the caller's continuations see it.
            effectiveContinuations = InsertFirstContinuation(effectiveContinuations,
                                                             (op, b) =>
                                                             {
                                                                 if (!op.IsCanceled && !options.List.IsValidUpdateablePageRange(options.PageRange))
                                                                 {
                                                                     op.Cancel();
                                                                 }

                                                                 return Task.CompletedTask;
                                                             });
            // Chains loading: after the last known page loads, the next range from
            // GetNextPageRange is loaded with the same load operation and the same caller
            // continuations.
            if (options.PageRange.IsLastPage && !options.List.IsLastPageReached)
            {
                effectiveContinuations = AddContinuation(effectiveContinuations,
                                                         async (op, b) =>
                                                         {
                                                             var nextPageOptions = options.CloneWithPageRange(options.List.GetNextPageRange());

                                                             await LoadListPageRange(nextPageOptions, loadOperation, continuations);
                                                         });
            }

            opOptions.Operation = async () =>
                                  {
                                      // The validity check is repeated at start, because the list
                                      // may have changed between scheduling and running.
                                      if (!options.List.IsValidUpdateablePageRange(options.PageRange))
                                      {
                                          return;
                                      }

                                      // At most two page loads are tracked at a time, with the
                                      // cancel-old-operations strategy. MapContinuations binds
                                      // this page range into each continuation.
                                      await options.OperationManager.PerformWithData(new CancelableOperationOptions
                                                                                       {
                                                                                           MaximumOperations = 2,
                                                                                           CancelStrategy = OperationCancelStategy.CancelOldOperations
                                                                                       },
                                                                                     op => OperationHelper.EnsureMinimumDuration(op, loadOperation, options.PageRange),
                                                                                     MapContinuations(options.PageRange,
                                                                                                      effectiveContinuations));
                                  };

            opOptions.OnCleanupOperationAsync = async () =>
                                                {
                                                    // Skeletons are deactivated only while the range is
                                                    // still valid for updating. EndPageRangeUpdate is
                                                    // called either way.
                                                    if (options.List.IsValidUpdateablePageRange(options.PageRange))
                                                    {
                                                        await options.List.DeactivateSkeletons(options.PageRange);
                                                    }

                                                    if (options.OnCleanupOperationAsync != null)
                                                    {
                                                        await options.OnCleanupOperationAsync();
                                                    }

                                                    options.List.EndPageRangeUpdate(options.PageRange);
                                                };

            await PerformOperation(opOptions);
        }

        private static Func<ICancelableOperation<TResult>, ListViewPageRange, Task>[] AddContinuation<TResult>(Func<ICancelableOperation<TResult>,
                                                                                                                ListViewPageRange,
                                                                                                                Task>[] continuations,
                                                                                                          Func<ICancelableOperation<TResult>,
                                                                                                              ListViewPageRange,
                                                                                                              Task> operation)
        {
            // Returns a new array with the operation appended; the input array is left unchanged.
            return continuations.Concat(new[] {operation}).ToArray();
        }

        private static Func<ICancelableOperation<TResult>, ListViewPageRange, Task>[] InsertFirstContinuation<TResult>(Func<ICancelableOperation<TResult>,
                                                                                                                        ListViewPageRange,
                                                                                                                        Task>[] continuations,
                                                                                                                  Func<ICancelableOperation<TResult>,
                                                                                                                      ListViewPageRange,
                                                                                                                      Task> operation)
        {
            // Returns a new array with the operation placed in front.
            return new[] {operation}.Concat(continuations).ToArray();
        }

        private static Func<ICancelableOperation<TResult>, Task>[] MapContinuations<TResult>(ListViewPageRange pageRange,
                                                                                             Func<ICancelableOperation<TResult>,
                                                                                                 ListViewPageRange,
                                                                                                 Task>[] continuations)
        {
            // Turns each two-argument continuation into a one-argument one by binding the given
            // page range, which is the shape PerformWithData expects.
            return continuations.Select<Func<ICancelableOperation<TResult>, ListViewPageRange, Task>, Func<ICancelableOperation<TResult>, Task>>(continuation => op => continuation(op,
                                    pageRange))
                                .ToArray();
        }

        /// <summary>
        /// Prepares the list outside PerformOperation and restores it in its own finally, so
        /// scrolling and the list's busy state are undone even when PerformOperation throws, for
        /// example on cancellation.
        /// </summary>
        protected async Task PerformListLoading(IListViewModel listModel,
                                                bool isInitialLoad,
                                                Func<Task> operation)
        {
            if (listModel == null)
            {
                throw new ArgumentNullException(nameof(listModel));
            }
            if (operation == null)
            {
                throw new ArgumentNullException(nameof(operation));
            }

            // Skeletons are used only on an initial load of a list that defines a skeleton count
            // greater than 0; otherwise the list's busy state is used.
            var useSkeleton = isInitialLoad && listModel.SkeletonCount > 0;

            try
            {
                listModel.DeactivateScrolling();

                if (useSkeleton)
                {
                    await listModel.ResetAsSkeleton();
                }
                else
                {
                    listModel.EnterBusyState();

                    await listModel.Reset();
                }

                listModel.IsEmptyDelayed = false;

                //Wait until RefreshView is deactivated
                await Task.Delay(1);

                await PerformOperation(new ViewModelOperationOptions
                                         {
                                             Operation = operation,
                                             QuitIfBusy = false,
                                             UseBusyState = true
                                         });
            }
            finally
            {
                // The restoration mirrors the choice made above: it leaves the busy state it
                // entered, or only notifies the busy state after skeletons.
                if (!useSkeleton)
                {
                    listModel.LeaveBusyState();
                }
                else
                {
                    listModel.NotifyBusyState();
                }

                listModel.ActivateScrolling();
            }
        }

        protected Task PerformNextListPageLoading(IListViewModel list,
                                                  Func<Task> operation,
                                                  Action onFinally = null)
        {
            if (operation == null)
            {
                throw new ArgumentNullException(nameof(operation));
            }

            // QuitIfBusy drops the page request while the view model is busy; only onFinally runs
            // then.
            return PerformOperation(new ViewModelOperationOptions
                                      {
                                          Operation = operation,
                                          QuitIfBusy = true,
                                          UseBusyState = true,
                                          OnFinally = onFinally
                                      });
        }

        #endregion
    }
}
