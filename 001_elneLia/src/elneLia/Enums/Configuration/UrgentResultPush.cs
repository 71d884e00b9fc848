namespace elneLia.Enums.Configuration
{
    /// <summary>
    /// Whether a push notification is sent for urgent results.
    /// </summary>
    public enum UrgentResultPush
    {
        Activated,
        Disabled
    }
}
