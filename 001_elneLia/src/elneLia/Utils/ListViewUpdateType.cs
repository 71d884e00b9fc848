namespace elneLia.Utils
{
    /// <summary>
    /// Whether a page range update reloads the list or loads pages into it.
    /// </summary>
    public enum ListViewUpdateType
    {
        Reload,
        Paging
    }
}
