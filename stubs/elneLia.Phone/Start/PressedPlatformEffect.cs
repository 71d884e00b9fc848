// Stands in for the Android head's 002_elneLia/src/Droid/Effects/PressedPlatformEffect.cs: on a view that carries the
// app's PressedEffect, a tap runs its OnShortPressed command and a long press its OnLongPressed command, each with its
// parameter and only when CanExecute accepts it.
using System;
using System.Linq;
using System.Windows.Input;
using elneLia.Effects;
using elneLia.Phone.Screen;
using Xamarin.Forms;

namespace elneLia.Droid.Effects
{
    public sealed class PressedPlatformEffect : IPressHandler
    {
        public Action ShortPress(Element element)
            => Press(element, PressedEffect.GetOnShortPressed, PressedEffect.GetShortPressedParameter);

        public Action LongPress(Element element)
            => Press(element, PressedEffect.GetOnLongPressed, PressedEffect.GetLongPressedParameter);

        static Action Press(Element element, Func<BindableObject, ICommand> command, Func<BindableObject, object> parameter)
        {
            if (!(element is VisualElement view) || !view.Effects.OfType<PressedEffect>().Any() || command(view) == null)
                return null;
            return () =>
            {
                var pressed = command(view);
                var argument = parameter(view);
                if (pressed != null && pressed.CanExecute(argument))
                    pressed.Execute(argument);
            };
        }
    }
}
