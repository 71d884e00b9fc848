namespace elneLia.Enums.Configuration
{
    /// <summary>
    /// Whether a push notification is sent for highly pathological results.
    /// </summary>
    public enum HighPathologicalResultPush
    {
        Activated,
        Disabled
    }
}
