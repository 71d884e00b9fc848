namespace elneLia.Enums.Configuration
{
    /// <summary>
    /// Whether a push notification is sent for normal results.
    /// </summary>
    public enum NormalResultPush
    {
        Activated,
        Disabled
    }
}
