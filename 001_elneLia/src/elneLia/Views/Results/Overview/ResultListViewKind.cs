namespace elneLia.Views.Results.Overview
{
    /// <summary>
    /// Which results the result list shows: those of today, of the last week or month, all, or the
    /// archived ones.
    /// </summary>
    public enum ResultListViewKind
    {
        Today,
        Week,
        Month,
        All,
        Archive
    }
}
