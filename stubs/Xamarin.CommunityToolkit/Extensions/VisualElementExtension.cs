// Stands in for Xamarin.CommunityToolkit's VisualElement extensions: showing a snackbar (see UI.Views.SnackBars).
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Extensions
{
    public static class VisualElementExtension
    {
        /// <summary>
        /// Shows the snackbar; the task ends when it closes, true when one of its actions was tapped.
        /// </summary>
        public static Task<bool> DisplaySnackBarAsync(this VisualElement visualElement, SnackBarOptions snackBarOptions)
            => SnackBars.Show(snackBarOptions).Result;
    }
}
