/*
 * Attached bindable properties let XAML put a long-press command, a short-press command and a
 * parameter for each onto any bindable object, and each has a static getter and setter. The
 * routing effect resolves, at runtime, to the platform effect registered under the name passed to
 * its constructor. All four properties default to null. The two command getters return the stored
 * value cast to ICommand, while the two parameter getters build a new wrapper on each call.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace elneLia.Effects
{
    public class PressedEffects : RoutingEffect
    {
        /// <summary>
        /// Typed as ICommand, so a value bound here must be a command; the getter casts the stored
        /// value straight back.
        /// </summary>
        public static readonly BindableProperty OnLongPressedProperty = BindableProperty.CreateAttached("OnLongPressed", typeof(ICommand), typeof(PressedEffects), null);
        public static ICommand GetOnLongPressed(BindableObject view)
        {
            return (ICommand)view.GetValue(OnLongPressedProperty);
        }
        public static void SetOnLongPressed(BindableObject view, ICommand value)
        {
            view.SetValue(OnLongPressedProperty, value);
        }
        
        public static readonly BindableProperty OnShortPressedProperty = BindableProperty.CreateAttached("OnShortPressed", typeof(ICommand), typeof(PressedEffects), null);
        public static ICommand GetOnShortPressed(BindableObject view)
        {
            return (ICommand)view.GetValue(OnShortPressedProperty);
        }
        public static void SetOnShortPressed(BindableObject view, ICommand value)
        {
            view.SetValue(OnShortPressedProperty, value);
        }
        
        /// <summary>
        /// Stored as a plain object, so any value, or none, can be bound as the long-press
        /// argument.
        /// </summary>
        public static readonly BindableProperty LongPressedParameterProperty = BindableProperty.CreateAttached("LongPressedParameter", typeof(object), typeof(PressedEffects), null);
        /// <summary>
        /// The getter does not return the stored value: it wraps it in a PressedEffectModel,
        /// so the command always gets a non-null model.
        /// </summary>
        public static object GetLongPressedParameter(BindableObject view)
        {
            return new PressedEffectModel(view.GetValue(LongPressedParameterProperty));
        }
        public static void SetLongPressedParameter(BindableObject view, object value)
        {
            view.SetValue(LongPressedParameterProperty, value);
        }
        
        /// <summary>
        /// Works the same way as the long-press parameter, but for short presses.
        /// </summary>
        public static readonly BindableProperty ShortPressedParameterProperty = BindableProperty.CreateAttached("ShortPressedParameter", typeof(object), typeof(PressedEffects), null);
        /// <summary>
        /// Wraps the stored parameter like the long-press getter.
        /// </summary>
        public static object GetShortPressedParameter(BindableObject view)
        {
            return new PressedEffectModel(view.GetValue(ShortPressedParameterProperty));
        }
        public static void SetShortPressedParameter(BindableObject view, object value)
        {
            view.SetValue(ShortPressedParameterProperty, value);
        }
        
        /// <summary>
        /// The string must match the resolution group and export name of a platform effect, or no
        /// platform effect is attached.
        /// </summary>
        public PressedEffects() : base("elneLia.Effects.PressedEffects"){}
    }
}
