namespace elneLia.Views.Results.Components
{
    /// <summary>
    /// The identity and the read and favourite marks of a result, shared by the list entries and the
    /// result details.
    /// </summary>
    public interface IResultInfo
    {
        int Id { get; }

        bool IsRead { get; set; }

        bool IsFavorite { get; set; }
    }
}
