namespace elneLia.Utils
{
    /// <summary>
    /// What a realized row starts: loading the next page or reloading the page it belongs to.
    /// </summary>
    public enum ListViewPagingTriggerType
    {
        None,
        NextPageLoad,
        ForwardPageReload,
        BackwardPageReload
    }
}
