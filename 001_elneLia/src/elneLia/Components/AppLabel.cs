/*
 * Label that only stores two extra bindable flags, IsSkeleton and IsFontResizeToFitWidthEnabled;
 * the class itself never reads them or changes its own layout from them.
 */
using Xamarin.Forms;

namespace elneLia.Components
{
    public class AppLabel : Xamarin.Forms.Label
    {
        public bool IsSkeleton
        {
            get => (bool)GetValue(IsSkeletonProperty);
            set => SetValue(IsSkeletonProperty, value);
        }

        public bool IsFontResizeToFitWidthEnabled
        {
            get => (bool)GetValue(IsFontResizeToFitWidthEnabledProperty);
            set => SetValue(IsFontResizeToFitWidthEnabledProperty, value);
        }

        /// <summary>
        /// Both flags default to false and bind one way, so a source can update the label but the
        /// label never writes back.
        /// </summary>
        public static readonly BindableProperty IsSkeletonProperty = BindableProperty.Create(
            nameof(IsSkeleton),
            typeof(bool),
            typeof(AppLabel),
            false,
            BindingMode.OneWay);

        public static readonly BindableProperty IsFontResizeToFitWidthEnabledProperty = BindableProperty.Create(
            nameof(IsFontResizeToFitWidthEnabled),
            typeof(bool),
            typeof(AppLabel),
            false,
            BindingMode.OneWay);
    }
}
