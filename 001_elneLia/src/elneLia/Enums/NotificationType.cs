namespace elneLia.Enums
{
    /// <summary>
    /// The kinds of message a notification popup shows.
    /// </summary>
    public enum NotificationType
    {
        INFO,
        ERROR,
        WARNING
    }
}
