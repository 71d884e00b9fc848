namespace elneLia.Utils
{
    /// <summary>
    /// A list item that takes part in the selection mode of its list.
    /// </summary>
    public interface ISelectableViewModel
    {
        bool IsSelectionEnabled { get; set; }

        bool IsSelected { get; set; }
    }
}
