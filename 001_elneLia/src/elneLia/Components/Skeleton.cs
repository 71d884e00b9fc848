using System;
using elneLia.Utils;
using Xamarin.Forms;

namespace elneLia.Components
{
    /// <summary>
    /// Attached skeleton state for views whose data is still loading. While IsBusy is true a view
    /// with Hide set is invisible, a view with IsShimmer set pulses with the shimmer animation, and
    /// any other view is drawn as a placeholder in the skeleton background colour. When IsBusy turns
    /// false each view is shown as before.
    /// </summary>
    public static class Skeleton
    {
        public static readonly BindableProperty IsBusyProperty =
            BindableProperty.CreateAttached("IsBusy", typeof(bool), typeof(Skeleton), false,
                propertyChanged: (b, o, n) => Update(b));

        public static readonly BindableProperty IsShimmerProperty =
            BindableProperty.CreateAttached("IsShimmer", typeof(bool), typeof(Skeleton), false,
                propertyChanged: (b, o, n) => Update(b));

        public static readonly BindableProperty HideProperty =
            BindableProperty.CreateAttached("Hide", typeof(bool), typeof(Skeleton), false,
                propertyChanged: (b, o, n) => Update(b));

        /// <summary>
        /// What the view looked like before the skeleton state changed it; set only while it does.
        /// </summary>
        private static readonly BindableProperty OwnStateProperty =
            BindableProperty.CreateAttached("OwnState", typeof(OwnState), typeof(Skeleton), null);

        public static bool GetIsBusy(BindableObject view) => (bool)view.GetValue(IsBusyProperty);
        public static void SetIsBusy(BindableObject view, bool value) => view.SetValue(IsBusyProperty, value);

        public static bool GetIsShimmer(BindableObject view) => (bool)view.GetValue(IsShimmerProperty);
        public static void SetIsShimmer(BindableObject view, bool value) => view.SetValue(IsShimmerProperty, value);

        public static bool GetHide(BindableObject view) => (bool)view.GetValue(HideProperty);
        public static void SetHide(BindableObject view, bool value) => view.SetValue(HideProperty, value);

        private static void Update(BindableObject bindable)
        {
            if (!(bindable is VisualElement view))
            {
                return;
            }

            var own = (OwnState)view.GetValue(OwnStateProperty);

            // Leaving the busy state (or an earlier state of another kind) restores the view first.
            if (own != null && (!GetIsBusy(view) || own.Kind != GetKind(view)))
            {
                view.ClearValue(OwnStateProperty);
                own.Restore(view);
                own = null;
            }

            if (own != null || !GetIsBusy(view))
            {
                return;
            }

            own = new OwnState(GetKind(view), view.Opacity, view.BackgroundColor);
            view.SetValue(OwnStateProperty, own);

            switch (own.Kind)
            {
                case SkeletonKind.Hidden:
                    view.Opacity = 0;
                    break;
                case SkeletonKind.Shimmer:
                    StartShimmer(view, own);
                    break;
                default:
                    view.BackgroundColor = StyleUtils.SkeletonBackgroundColor;
                    break;
            }
        }

        private static SkeletonKind GetKind(VisualElement view) =>
            GetHide(view) ? SkeletonKind.Hidden : GetIsShimmer(view) ? SkeletonKind.Shimmer : SkeletonKind.Placeholder;

        /// <summary>
        /// One round of the animation a second, as long as the view is in this busy state.
        /// </summary>
        private static void StartShimmer(VisualElement view, OwnState state)
        {
            SkeletonAnimation animation = ShimmerAnimation.Instance;
            state.Animation = animation;
            animation.Run(view);
            Device.StartTimer(TimeSpan.FromSeconds(1), () =>
            {
                if (view.GetValue(OwnStateProperty) != state)
                {
                    return false;
                }

                animation.Run(view);
                return true;
            });
        }

        private enum SkeletonKind
        {
            Placeholder,
            Hidden,
            Shimmer
        }

        private sealed class OwnState
        {
            public OwnState(SkeletonKind kind, double opacity, Color backgroundColor)
            {
                Kind = kind;
                Opacity = opacity;
                BackgroundColor = backgroundColor;
            }

            public SkeletonKind Kind { get; }
            public double Opacity { get; }
            public Color BackgroundColor { get; }
            public SkeletonAnimation Animation { get; set; }

            public void Restore(VisualElement view)
            {
                switch (Kind)
                {
                    case SkeletonKind.Hidden:
                        view.Opacity = Opacity;
                        break;
                    case SkeletonKind.Shimmer:
                        Animation.Stop(view);
                        break;
                    default:
                        view.BackgroundColor = BackgroundColor;
                        break;
                }
            }
        }
    }
}
