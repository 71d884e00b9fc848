namespace elneLia.Views.Configuration.Components
{
    /// <summary>
    /// The tab the configuration page opens on.
    /// </summary>
    public enum ConfigurationSelectedTabType
    {
        None,
        Auth,
        Push,
        Display
    }
}
