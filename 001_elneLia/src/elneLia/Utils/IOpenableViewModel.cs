namespace elneLia.Utils
{
    /// <summary>
    /// A list item that can be the open item of its list.
    /// </summary>
    public interface IOpenableViewModel
    {
        bool IsOpen { get; set; }
    }
}
