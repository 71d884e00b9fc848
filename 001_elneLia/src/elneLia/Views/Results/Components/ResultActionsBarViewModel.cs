namespace elneLia.Views.Results.Components
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Resources;
    using Utils;
    using ViewModels;
    using Xamarin.Forms;

    /// <summary>View model that contains the data to display the results action bar view.</summary>
    public sealed class ResultActionsBarViewModel : ObservableObject
    {
        /// <summary>Whether the view is visible.</summary>
        private bool _isVisible;

        /// <summary>The mark as read action.</summary>
        private ResultActionViewModel _read;

        /// <summary>The mark as favorite action.</summary>
        private ResultActionViewModel _favorite;

        /// <summary>The view lab corresponding message action.</summary>
        private ResultActionViewModel _labMessage;

        /// <summary>The archive meta action.</summary>
        private ResultActionViewModel _archive;

        /// <summary>Constructor.</summary>
        public ResultActionsBarViewModel()
        {
            // Holds one shared instance per ResultActionId. GetAction uses First, so every id that
            // Update can request must be listed here, or First throws InvalidOperationException. A
            // second entry with the same id would never be returned.
            Actions = new List<ResultActionViewModel>
            {
                new ResultActionViewModel(ResultActionId.MarkAsRead, FontIcon.EnvelopeOpenText, AppResources.MarkAsRead)
                {
                    IsDelayedMessage = true, ExecutingMessage = AppResources.MarkingAsRead
                },
                new ResultActionViewModel(ResultActionId.MarkAsNotRead, FontIcon.Envelope, AppResources.MarkAsNotRead)
                {
                    IsDelayedMessage = true, ExecutingMessage = AppResources.MarkingAsNotRead
                },
                new ResultActionViewModel(
                    ResultActionId.MarkAsFavorite, FontIcon.Star, AppResources.MarkAsFavorite)
                {
                    IsDelayedMessage = true, ExecutingMessage = AppResources.MarkingAsFavorite
                },
                new ResultActionViewModel(
                    ResultActionId.MarkAsNotFavorite, FontIcon.StarEmpty, AppResources.MarkAsNotFavorite)
                {
                    IsDelayedMessage = true, ExecutingMessage = AppResources.MarkingAsNotFavorite
                },
                new ResultActionViewModel(
                        ResultActionId.NavigateToLabMessage, FontIcon.Comments, AppResources.Message)
                    {IsNavigation = true},
                new ResultActionViewModel(ResultActionId.MarkAsArchived, FontIcon.Archive,
                        AppResources.Result_MoveToArchive)
                    {
                        ExecutingMessage = AppResources.Result_MovingToArchive,
                        CompletedMessage = AppResources.Result_MovedToArchive,
                        CompletedManyMessage = AppResources.Result_MovedManyToArchive
                    },
                new ResultActionViewModel(ResultActionId.MarkAsNotArchived, FontIcon.BoxUp,
                        AppResources.Result_RemoveFromArchive)
                    {
                        ExecutingMessage = AppResources.Result_RemovingFromArchive,
                        CompletedMessage = AppResources.Result_RemovedFromArchive,
                        CompletedManyMessage = AppResources.Result_RemovedManyFromArchive
                    }
            };

            // ActionInvoked is read only when the command executes, so it can be assigned after
            // construction. When it is null, the command does nothing.
            InvokeActionCommand = new Command<ResultActionViewModel>(InvokeAction);
        }

        /// <summary>Sets the enabled status of the actions using the specified ids.</summary>
        /// <param name="actionIds">The action ids to enable.</param>
        public void EnableActions(params ResultActionId[] actionIds)
        {
            foreach (var action in Actions)
            {
                // Every action is written, so an id missing from actionIds is disabled, and an
                // empty call disables all actions. The enabled state lives on the shared
                // instances, so it carries over to later Update calls.
                action.IsEnabled = actionIds.Contains(action.Id);
            }

            // Runs after IsEnabled has been set on all actions, and receives the same array.
            EnablingActions?.Invoke(actionIds);
        }

        /// <summary>Optional callback invoked when enabling actions.</summary>
        public Action<ResultActionId[]> EnablingActions { get; set; }

        /// <summary>Gets a collection of all actions.</summary>
        private List<ResultActionViewModel> Actions { get; }

        /// <summary>Event raised when the actions have been updated.</summary>
        public event EventHandler Changed;

        /// <summary>Gets or sets a value indicating whether the view is visible.</summary>
        public bool IsVisible
        {
            get => _isVisible;
            set => SetProperty(ref _isVisible, value);
        }

        /// <summary>Gets the mark as read action.</summary>
        public ResultActionViewModel Read
        {
            get => _read;
            private set => SetProperty(ref _read, value);
        }

        /// <summary>Gets the mark as favorite action.</summary>
        public ResultActionViewModel Favorite
        {
            get => _favorite;
            private set => SetProperty(ref _favorite, value);
        }

        /// <summary>Gets the view lab corresponding message action.</summary>
        public ResultActionViewModel LabMessage
        {
            get => _labMessage;
            private set => SetProperty(ref _labMessage, value);
        }

        /// <summary>Gets the archive meta action.</summary>
        public ResultActionViewModel Archive
        {
            get => _archive;
            private set => SetProperty(ref _archive, value);
        }

        /// <summary>The action to invoke when the action command is executed.</summary>
        public Action<ResultActionViewModel> ActionInvoked { get; set; }

        /// <summary>Gets the command to invoke an action.</summary>
        public Command<ResultActionViewModel> InvokeActionCommand { get; }

        /// <summary>Invokes an action.</summary>
        /// <param name="action">The action to invoke.</param>
        private void InvokeAction(ResultActionViewModel action)
        {
            ActionInvoked?.Invoke(action);
        }

        /// <summary>Updates the actions enabled status and message according to the specified parameters.</summary>
        /// <param name="isArchived">Whether the selected items are archived.</param>
        /// <param name="selectedResults">The selected results.</param>
        internal void Update(bool isArchived, IList<IResultInfo> selectedResults)
        {
            // A null or empty selection clears all four actions; Changed is still raised below.
            if (selectedResults != null && selectedResults.Count > 0)
            {
                // Start from the "not" variants and switch to the positive one as soon as any
                // result lacks the flag. For example, two read results and one unread result give
                // MarkAsRead. Only an all-read selection gives MarkAsNotRead.
                var readId = ResultActionId.MarkAsNotRead;
                var favoriteId = ResultActionId.MarkAsNotFavorite;

                foreach (var result in selectedResults)
                {
                    if (readId == ResultActionId.MarkAsNotRead && !result.IsRead)
                    {
                        readId = ResultActionId.MarkAsRead;
                    }

                    if (favoriteId == ResultActionId.MarkAsNotFavorite && !result.IsFavorite)
                    {
                        favoriteId = ResultActionId.MarkAsFavorite;
                    }

                    // Once both have switched, no later result can switch them back, so the rest
                    // of the selection is skipped.
                    if (readId == ResultActionId.MarkAsRead && favoriteId == ResultActionId.MarkAsFavorite)
                    {
                        break;
                    }
                }

                Read = GetAction(readId);
                Favorite = GetAction(favoriteId);
                LabMessage = GetAction(ResultActionId.NavigateToLabMessage);
                // isArchived applies to the whole selection; it is not derived from the results.
                Archive = GetAction(isArchived ? ResultActionId.MarkAsNotArchived : ResultActionId.MarkAsArchived);
            }
            else
            {
                Read = null;
                Favorite = null;
                LabMessage = null;
                Archive = null;
            }

            // Raised on every call, even when no property value changed.
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Gets an action using the specified id.</summary>
        /// <param name="id">The id of the action to get.</param>
        /// <returns>The action with the provided id.</returns>
        private ResultActionViewModel GetAction(ResultActionId id)
        {
            return Actions.First(x => x.Id == id);
        }
    }
}
