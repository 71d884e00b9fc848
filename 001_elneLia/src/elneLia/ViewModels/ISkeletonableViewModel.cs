namespace elneLia.ViewModels
{
    /// <summary>
    /// A list item that can be shown as a placeholder row while its data loads.
    /// </summary>
    public interface ISkeletonableViewModel
    {
        bool IsSkeleton { get; set; }
    }
}
