namespace elneLia.Enums.Configuration
{
    /// <summary>
    /// Whether the extended PDF options are offered.
    /// </summary>
    public enum ExtendetPdfOptions
    {
        Activated,
        NotActivated
    }
}
