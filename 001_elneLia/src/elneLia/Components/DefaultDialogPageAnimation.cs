/*
 * Popup animation used by AppPopupPage: centred, with scale 1.2 on entry over 400 ms and 0.8 on
 * exit over 300 ms, and with the background animated too.
 */
using Rg.Plugins.Popup.Animations;
using Rg.Plugins.Popup.Enums;
using Xamarin.Forms;

namespace elneLia.Components
{
    public sealed class DefaultDialogPageAnimation : ScaleAnimation
    {
        public DefaultDialogPageAnimation() : base()
        {
            PositionIn = MoveAnimationOptions.Center;
            PositionOut = MoveAnimationOptions.Center;
            ScaleIn = 1.2;
            ScaleOut = 0.8;
            DurationIn = 400;
            DurationOut = 300;
            EasingIn = Easing.SinIn;
            EasingOut = Easing.SinIn;
            HasBackgroundAnimation = true;
        }
    }
}
