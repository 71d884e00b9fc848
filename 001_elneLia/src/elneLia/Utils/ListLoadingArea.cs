namespace elneLia.Utils
{
    /// <summary>
    /// Where a list shows its loading indicator.
    /// </summary>
    public enum ListLoadingArea
    {
        None,
        Any,
        End
    }
}
