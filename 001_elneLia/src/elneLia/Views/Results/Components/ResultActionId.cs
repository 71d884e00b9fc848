namespace elneLia.Views.Results.Components
{
    /// <summary>
    /// The actions the result actions bar offers for the selected results.
    /// </summary>
    public enum ResultActionId
    {
        MarkAsRead,
        MarkAsNotRead,
        MarkAsFavorite,
        MarkAsNotFavorite,
        MarkAsArchived,
        MarkAsNotArchived,
        NavigateToLabMessage
    }
}
