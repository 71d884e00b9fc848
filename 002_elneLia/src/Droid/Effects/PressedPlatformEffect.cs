/*
 * Android effect that forwards native clicks and long clicks to the commands set through the
 * PressedEffect attached properties. On attach it subscribes to the native control, or to the
 * container when there is no control. On detach it unsubscribes from that same choice of view. The
 * _attached flag makes repeated attach or detach calls do nothing.
 */
using Android.Views;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace elneLia.Droid.Effects
{
    public class PressedPlatformEffect : PlatformEffect
    {
        private bool _attached;

        public static void Initialize() { }

        protected override void OnAttached()
        {
            // Guards against subscribing twice, which would run each command twice per press.
            if (!_attached)
            {
                if (Control != null)
                {
                    Control.LongClickable = true;
                    Control.LongClick += Control_LongClick;
                    Control.Click += Control_ShortClick;
                }
                else
                {
                    Container.LongClickable = true;
                    Container.LongClick += Control_LongClick;
                    Container.Click += Control_ShortClick;
                }
                _attached = true;
            }
        }

        /// <summary>
        /// Reads the command and its parameter at press time, so binding changes made after attach
        /// take effect; the command runs only if CanExecute accepts that parameter.
        /// </summary>
        void Control_LongClick(object sender, Android.Views.View.LongClickEventArgs e)
        {
            var command = elneLia.Effects.PressedEffect.GetOnLongPressed(Element);
            if (command != null)
            {
                var param = elneLia.Effects.PressedEffect.GetLongPressedParameter(Element);
                if (command.CanExecute(param))
                {
                    command.Execute(param);
                }
            }
        }

        /// <summary>
        /// A null command, or one whose CanExecute rejects the parameter, makes the click do
        /// nothing.
        /// </summary>
        void Control_ShortClick(object sender, EventArgs eventArgs)
        {
            var command = elneLia.Effects.PressedEffect.GetOnShortPressed(Element);
            if (command != null)
            {
                var param = elneLia.Effects.PressedEffect.GetShortPressedParameter(Element);
                if (command.CanExecute(param))
                {
                    command.Execute(param);
                }
            }
        }

        protected override void OnDetached()
        {
            if (_attached)
            {
                if (Control != null)
                {
                    Control.LongClickable = true;
                    Control.LongClick -= Control_LongClick;
                    Control.Click -= Control_ShortClick;
                }
                else
                {
                    Container.LongClickable = true;
                    Container.LongClick -= Control_LongClick;
                    Container.Click -= Control_ShortClick;
                }
                _attached = false;
            }
        }
    }
}
