// Stands in for Rg.Plugins.Popup's ScaleAnimation: how a popup scales and moves in and out. A headless phone draws
// no motion; it can read the settings.
using Rg.Plugins.Popup.Enums;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Animations
{
    public class ScaleAnimation
    {
        public MoveAnimationOptions PositionIn { get; set; } = MoveAnimationOptions.Center;

        public MoveAnimationOptions PositionOut { get; set; } = MoveAnimationOptions.Center;

        public double ScaleIn { get; set; } = 0.8;

        public double ScaleOut { get; set; } = 0.8;

        /// <summary>
        /// Milliseconds.
        /// </summary>
        public uint DurationIn { get; set; } = 200;

        /// <summary>
        /// Milliseconds.
        /// </summary>
        public uint DurationOut { get; set; } = 200;

        public Easing EasingIn { get; set; } = Easing.SinOut;

        public Easing EasingOut { get; set; } = Easing.SinIn;

        public bool HasBackgroundAnimation { get; set; } = true;
    }
}
