/*
 * A flyout page that passes a removal notice to its detail page, then its flyout page, then its
 * context. A flag makes any repeat OnRemoving call do nothing.
 */
using elneLia.Views.Core;
using Xamarin.Forms;

namespace elneLia.Components
{
    public sealed class MasterDetailContainerPage : FlyoutPage, IOnRemovingNotifiable
    {
        private readonly MasterDetailPageContext _masterDetailContext;
        private bool _wasRemovalProcessed;

        public MasterDetailContainerPage(MasterDetailPageContext masterDetailContext)
        {
            _masterDetailContext = masterDetailContext;
        }

        public void OnRemoving()
        {
            if (!_wasRemovalProcessed)
            {
                _wasRemovalProcessed = true;

                OnRemovingNotifiableHelper.NotifyOnRemoving(Detail);
                OnRemovingNotifiableHelper.NotifyOnRemoving(Flyout);

                _masterDetailContext.OnContainerPageRemoving();
            }
        }
    }
}
