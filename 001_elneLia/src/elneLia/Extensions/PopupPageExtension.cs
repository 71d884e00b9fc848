/*
 * A popup page that, on each layout pass, sets the first child's width request to two thirds of
 * the main page width before the normal layout runs; a 900-wide main page gives 600.
 */
using System.Linq;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace elneLia.Extensions
{
    public class PopupPageExtension : PopupPage
    {
        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            var mainPageWidth = Xamarin.Forms.Application.Current.MainPage.Width;
            ((InternalChildren.First() as Layout))
                .WidthRequest = ((mainPageWidth / 3) * 2);
            base.LayoutChildren(x, y, width, height);
        }
    }
}
