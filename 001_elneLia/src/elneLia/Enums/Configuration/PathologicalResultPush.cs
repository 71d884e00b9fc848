namespace elneLia.Enums.Configuration
{
    /// <summary>
    /// Whether a push notification is sent for pathological results.
    /// </summary>
    public enum PathologicalResultPush
    {
        Activated,
        Disabled
    }
}
