namespace elneLia.Utils
{
    /// <summary>
    /// The kind of a message shown to the user as a snackbar or a notification popup.
    /// </summary>
    public enum NotificationType
    {
        Success,
        Error,
        Warning,
        Info
    }
}
