/*
 * Carries a menu navigation request: the page id to match, optional data for the target page, and
 * whether to push the page rather than replace the shell's root.
 */
namespace elneLia.Views.Core
{
    public sealed class NavigationRequestOptions
    {
        public NavigationRequestOptions(string pageId, object targetOptions = null)
        {
            PageId = pageId;
            TargetOptions = targetOptions;
        }

        public string PageId { get; }
        public object TargetOptions { get; }
        public bool IsNested { get; set; }
    }
}
