// Stands in for Xamarin.Forms.Skeleton's Skeleton attached properties. While IsBusy is true on a view that is not a
// parent, the view shows the skeleton BackgroundColor in place of its own; when IsBusy turns false its own colour
// is back. A parent (IsParent) only groups busy children and keeps its colour.
namespace Xamarin.Forms.Skeleton
{
    public static class Skeleton
    {
        public static readonly BindableProperty IsParentProperty = BindableProperty.CreateAttached("IsParent", typeof(bool), typeof(Skeleton), false);

        public static readonly BindableProperty IsBusyProperty = BindableProperty.CreateAttached("IsBusy", typeof(bool), typeof(Skeleton), false,
            propertyChanged: (b, o, n) => Update(b));

        public static readonly BindableProperty BackgroundColorProperty = BindableProperty.CreateAttached("BackgroundColor", typeof(Color), typeof(Skeleton), Color.Default,
            propertyChanged: (b, o, n) => Update(b));

        public static readonly BindableProperty AnimationProperty = BindableProperty.CreateAttached("Animation", typeof(BaseAnimation), typeof(Skeleton), null);

        /// <summary>
        /// The view's own background colour while the skeleton colour is shown; set only then.
        /// </summary>
        static readonly BindableProperty OwnBackgroundColorProperty = BindableProperty.CreateAttached("OwnBackgroundColor", typeof(Color?), typeof(Skeleton), null);

        public static bool GetIsParent(BindableObject b) => (bool)b.GetValue(IsParentProperty);

        public static void SetIsParent(BindableObject b, bool value) => b.SetValue(IsParentProperty, value);

        public static bool GetIsBusy(BindableObject b) => (bool)b.GetValue(IsBusyProperty);

        public static void SetIsBusy(BindableObject b, bool value) => b.SetValue(IsBusyProperty, value);

        public static Color GetBackgroundColor(BindableObject b) => (Color)b.GetValue(BackgroundColorProperty);

        public static void SetBackgroundColor(BindableObject b, Color value) => b.SetValue(BackgroundColorProperty, value);

        public static BaseAnimation GetAnimation(BindableObject b) => (BaseAnimation)b.GetValue(AnimationProperty);

        public static void SetAnimation(BindableObject b, BaseAnimation value) => b.SetValue(AnimationProperty, value);

        static void Update(BindableObject b)
        {
            if (!(b is VisualElement view) || GetIsParent(view))
                return;

            var own = (Color?)view.GetValue(OwnBackgroundColorProperty);
            var skeletonColor = GetBackgroundColor(view);

            if (GetIsBusy(view) && skeletonColor != Color.Default)
            {
                if (own == null)
                    view.SetValue(OwnBackgroundColorProperty, view.BackgroundColor);
                view.BackgroundColor = skeletonColor;
            }
            else if (own != null)
            {
                view.BackgroundColor = own.Value;
                view.ClearValue(OwnBackgroundColorProperty);
            }
        }
    }
}
