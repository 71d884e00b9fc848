using System.Linq;
using Xamarin.Forms;
using elneLia.Views.Core;

namespace elneLia.Components
{
    /// <summary>
    /// Helper class, which can be used for the notification about an <see cref="IOnRemovingNotifiable"/> 
    /// page before it's removed.
    /// </summary>
    public static class OnRemovingNotifiableHelper
    {
        /// <summary>
        /// Notify the given page, if it's an <see cref="IOnRemovingNotifiable"/> implementation, about 
        /// it being removed. Pages of a <see cref="NavigationPage"/> are notified from the top of the stack.
        /// </summary>
        /// <param name="page"> The page to notify. </param>
        public static void NotifyOnRemoving(this Page page)
        {
            // A page that handles removal itself is responsible for its own children; its
            // navigation stack is not walked here.
            if (page is IOnRemovingNotifiable notifiable)
            {
                notifiable.OnRemoving();
            }
            else if (page is NavigationPage navigationPage)
            {
                // Reverse walks from the top page down, so the most recently pushed page is told
                // first. An empty stack notifies nothing.
                foreach (var subPage in navigationPage.Pages.Reverse())
                {
                    // Recursive, so nested navigation pages and containers are reached as well.
                    NotifyOnRemoving(subPage);
                }
            }
        }
    }
}
