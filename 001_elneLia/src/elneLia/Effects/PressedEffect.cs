/*
 * Declares a routing effect with attached bindable properties that let any view carry a long-press
 * command, a short-press command and a parameter for each. The static Get/Set pairs follow the
 * attached-property pattern, so XAML can set them on any BindableObject. The parameter getters do
 * not return the stored value itself but wrap it in a PressedEffectModel.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace elneLia.Effects
{
    //This class will be used to pass parameters to the LongPressedParameter and ShortPressedParameter
    public class PressedEffectModel
    {
        public PressedEffectModel(object parameter)
        {
            Parameter = parameter;
        }

        public object Parameter { get; }
    }


    public class PressedEffect : RoutingEffect
    {
        /// <summary>
        /// All four properties default to null. An unset command therefore reads as null, while an
        /// unset parameter still comes back as a PressedEffectModel whose Parameter is null.
        /// </summary>
        public static readonly BindableProperty OnLongPressedProperty =
            BindableProperty.CreateAttached("OnLongPressed", typeof(ICommand), typeof(PressedEffect), null);
        public static readonly BindableProperty OnShortPressedProperty =
            BindableProperty.CreateAttached("OnShortPressed", typeof(ICommand), typeof(PressedEffect), null);
        public static readonly BindableProperty LongPressedParameterProperty =
            BindableProperty.CreateAttached("LongPressedParameter", typeof(object), typeof(PressedEffect), null);
        public static readonly BindableProperty ShortPressedParameterProperty =
            BindableProperty.CreateAttached("ShortPressedParameter", typeof(object), typeof(PressedEffect), null);

        /// <summary>
        /// This id must match the resolution group and export name of the platform effect; if it
        /// does not match, no platform behaviour is attached.
        /// </summary>
        public PressedEffect() : base("elneLia.Effects.PressedEffect")
        {
        }

        public static ICommand GetOnLongPressed(BindableObject view)
        {
            return (ICommand)view.GetValue(OnLongPressedProperty);
        }

        public static void SetOnLongPressed(BindableObject view, ICommand value)
        {
            view.SetValue(OnLongPressedProperty, value);
        }

        public static ICommand GetOnShortPressed(BindableObject view)
        {
            return (ICommand)view.GetValue(OnShortPressedProperty);
        }

        public static void SetOnShortPressed(BindableObject view, ICommand value)
        {
            view.SetValue(OnShortPressedProperty, value);
        }

        public static object GetLongPressedParameter(BindableObject view)
        {
            // A new wrapper is built on every call, so two reads never return the same instance
            // even when the stored value is unchanged.
            return new PressedEffectModel(view.GetValue(LongPressedParameterProperty));
        }

        public static void SetLongPressedParameter(BindableObject view, object value)
        {
            view.SetValue(LongPressedParameterProperty, value);
        }

        public static object GetShortPressedParameter(BindableObject view)
        {
            return new PressedEffectModel(view.GetValue(ShortPressedParameterProperty));
        }

        public static void SetShortPressedParameter(BindableObject view, object value)
        {
            view.SetValue(ShortPressedParameterProperty, value);
        }
    }
}
