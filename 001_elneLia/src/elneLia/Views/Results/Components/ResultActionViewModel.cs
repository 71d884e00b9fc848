namespace elneLia.Views.Results.Components
{
    using Utils;
    using ViewModels;

    /// <summary>View model that contains the data for an action.</summary>
    public sealed class ResultActionViewModel : ObservableObject
    {
        /// <summary>Constructor.</summary>
        /// <param name="id">The action id.</param>
        /// <param name="icon">The icon to display.</param>
        /// <param name="text">The text to display.</param>
        internal ResultActionViewModel(ResultActionId id, FontIcon icon, string text)
        {
            // Id, icon and text are fixed here; the flags and messages are set through object
            // initializers and stay writable. None of these properties, IsEnabled included, raise
            // property-changed events when set. CompletedMessage and CompletedManyMessage are
            // given only to the archive actions in ResultActionsBarViewModel.
            Id = id;
            Icon = icon;
            Text = text;
        }

        /// <summary>Gets the action id.</summary>
        public ResultActionId Id { get; }

        /// <summary>Gets or sets the a value indicating whether the action is enabled.</summary>
        public bool IsEnabled { get; set; }

        /// <summary>Gets the icon to display.</summary>
        public FontIcon Icon { get; }

        /// <summary>Gets the text to display.</summary>
        public string Text { get; }

        /// <summary>Gets or sets a value indicating whether the action is a navigation.</summary>
        public bool IsNavigation { get; set; }

        /// <summary>Gets or sets a value indicating whether the action messages are delayed.</summary>
        public bool IsDelayedMessage { get; set; }

        /// <summary>Gets or sets the executing message.</summary>
        public string ExecutingMessage { get; set; }

        /// <summary>Gets or sets the completed message.</summary>
        public string CompletedMessage { get; set; }

        /// <summary>Gets or sets the completed message for a batch of items.</summary>
        public string CompletedManyMessage { get; set; }
    }
}
