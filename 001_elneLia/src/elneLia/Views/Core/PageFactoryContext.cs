/*
 * Bundles what a page factory receives: the master/detail context that the new page uses for
 * detail navigation, and the request that triggered it.
 */
namespace elneLia.Views.Core
{
    public sealed class PageFactoryContext
    {
        public PageFactoryContext(IMasterDetailPageContext masterDetailContext, NavigationRequestOptions navigationRequest)
        {
            MasterDetailContext = masterDetailContext;
            NavigationRequest = navigationRequest;
        }

        public IMasterDetailPageContext MasterDetailContext { get; }
        public NavigationRequestOptions NavigationRequest { get; }
    }
}
