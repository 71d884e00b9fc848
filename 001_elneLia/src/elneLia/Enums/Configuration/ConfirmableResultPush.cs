namespace elneLia.Enums.Configuration
{
    /// <summary>
    /// Whether a push notification is sent for confirmable results.
    /// </summary>
    public enum ConfirmableResultPush
    {
        Activated,
        Disabled
    }
}
