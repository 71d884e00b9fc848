/*
 * Android label renderer that gives AppLabel two extra behaviours: a skeleton placeholder look,
 * drawn as a grey rounded rectangle behind the text, and uniform auto-sizing of the text to fit
 * its width. Both are applied when a label is attached. Each is reapplied only when its own
 * bindable property changes. Each renderer builds one GradientDrawable lazily and reuses it every
 * time the skeleton look is switched on.
 */
using System.ComponentModel;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Widget;
using elneLia.Components;
using elneLia.Droid.CustomRenderer;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.OS;

[assembly: ExportRenderer(typeof(AppLabel), typeof(AppLabelRenderer))]
namespace elneLia.Droid.CustomRenderer
{
    public class AppLabelRenderer : LabelRenderer
    {
        private readonly Android.Graphics.Color _skeletonBackgroundColor;
        /// <summary>
        /// Corner radius in pixels, computed once from 2 dp; e.g. on a display with density 3 it is
        /// 6 pixels.
        /// </summary>
        private readonly float _skeletonBorderRadius;
        /// <summary>
        /// Created on the first skeleton request and kept for the renderer's lifetime, so switching
        /// the skeleton on again allocates nothing.
        /// </summary>
        private GradientDrawable _skeletonBackground;

        public AppLabelRenderer(Context context) : base(context)
        {
            _skeletonBackgroundColor = Xamarin.Forms.Color.FromHex("#c6c6c6").ToAndroid();
            _skeletonBorderRadius = DpToPixels(Context, 2f);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);

            var control = Control;
            if (control != null &&
                e.NewElement is AppLabel label)
            {
                ApplySkeletonBehavior(control, label);
                UpdateIsFontResizeToFitWidthEnabled(control, label);
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            var control = Control;
            if (control != null &&
                sender is AppLabel label)
            {
                if (e.PropertyName == nameof(AppLabel.IsSkeleton))
                {
                    ApplySkeletonBehavior(control, label);
                }
                else if (e.PropertyName == nameof(AppLabel.IsFontResizeToFitWidthEnabled))
                {
                    UpdateIsFontResizeToFitWidthEnabled(control, label);
                }
            }
        }

        private void UpdateIsFontResizeToFitWidthEnabled(TextView textView, AppLabel label)
        {
            // Strictly greater than O, so API level 26 itself is excluded and labels there keep
            // their default text sizing.
            if (Build.VERSION.SdkInt > BuildVersionCodes.O)
            {
                textView.SetAutoSizeTextTypeWithDefaults(
                    label.IsFontResizeToFitWidthEnabled
                    ? AutoSizeTextType.Uniform
                    : AutoSizeTextType.None);
            }
        }

        private void ApplySkeletonBehavior(TextView textView, AppLabel label)
        {
            if (label.IsSkeleton)
            {
                // Skips setting the background when the cached drawable is already this view's
                // background.
                if (_skeletonBackground == null || textView.Background != _skeletonBackground)
                {
                    if (_skeletonBackground == null)
                    {
                        var gradient = new GradientDrawable();
                        _skeletonBackground = gradient;

                        gradient.SetShape(ShapeType.Rectangle);
                        gradient.SetColor(_skeletonBackgroundColor);

                        gradient.SetCornerRadius(_skeletonBorderRadius);
                    }

                    textView.SetBackground(_skeletonBackground);
                }
            }
            else if (!label.IsSkeleton)
            {
                // Clearing removes whatever background the view had, not only the skeleton one.
                textView.SetBackground(null);
            }
        }

        public static float DpToPixels(Context context, float valueInDp)
        {
            // Scales by display density; e.g. 2 dp at density 2.5 gives 5 pixels.
            var metrics = context.Resources?.DisplayMetrics;
            if (metrics == null)
                return valueInDp; // fallback: no scaling if resources unavailable

            return Android.Util.TypedValue.ApplyDimension(
                Android.Util.ComplexUnitType.Dip, 
                valueInDp, 
                metrics
            );
        }

    }
}
