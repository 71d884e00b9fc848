// Stands in for Rg.Plugins.Popup's PopupPage: a ContentPage shown above the current page through PopupNavigation.
// A tap on the dimmed background reaches it through SendBackgroundClick, as the phone's renderer sends it.
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Animations;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
        public static readonly BindableProperty AnimationProperty =
            BindableProperty.Create(nameof(Animation), typeof(ScaleAnimation), typeof(PopupPage), null);

        public static readonly BindableProperty CloseWhenBackgroundIsClickedProperty =
            BindableProperty.Create(nameof(CloseWhenBackgroundIsClicked), typeof(bool), typeof(PopupPage), true);

        public static readonly BindableProperty HasKeyboardOffsetProperty =
            BindableProperty.Create(nameof(HasKeyboardOffset), typeof(bool), typeof(PopupPage), true);

        public ScaleAnimation Animation
        {
            get => (ScaleAnimation)GetValue(AnimationProperty);
            set => SetValue(AnimationProperty, value);
        }

        public bool CloseWhenBackgroundIsClicked
        {
            get => (bool)GetValue(CloseWhenBackgroundIsClickedProperty);
            set => SetValue(CloseWhenBackgroundIsClickedProperty, value);
        }

        /// <summary>
        /// Whether the popup moves up by the height of the software keyboard while it is shown.
        /// </summary>
        public bool HasKeyboardOffset
        {
            get => (bool)GetValue(HasKeyboardOffsetProperty);
            set => SetValue(HasKeyboardOffsetProperty, value);
        }

        /// <summary>
        /// Called by the renderer when the background around the popup is tapped. Removes the popup when
        /// OnBackgroundClicked answers true; returns that answer.
        /// </summary>
        public async Task<bool> SendBackgroundClick()
        {
            var close = OnBackgroundClicked();
            if (close && PopupNavigation.Instance.PopupStack.Contains(this))
                await PopupNavigation.Instance.RemovePageAsync(this);

            return close;
        }

        /// <summary>
        /// True closes the popup; by default it closes when CloseWhenBackgroundIsClicked is set.
        /// </summary>
        protected virtual bool OnBackgroundClicked()
        {
            return CloseWhenBackgroundIsClicked;
        }

        /// <summary>
        /// A popup is no page of the navigation stack: by default the back button closes it (false: not handled).
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            return false;
        }
    }
}
