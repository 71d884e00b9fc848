/*
 * Exposes the four sides of a layout's Padding as separate attached double properties, so one side
 * can be set without restating the others. Each property's change callback passes the new value to
 * the matching Set method. That method reads the current Padding, replaces one side and writes a
 * new Thickness back. Get methods read from the Padding itself, not from the attached value. Only
 * Layout targets are affected: setters ignore other targets, and getters report 0 for them.
 */
using Xamarin.Forms;

namespace elneLia.Components
{
    public static class Padding
    {
        /// <summary>
        /// The callback runs only when the stored attached value changes. Setting Left again to the
        /// same number leaves the Padding alone, even if the Padding was changed some other way.
        /// </summary>
        public static readonly BindableProperty LeftProperty =
            BindableProperty.CreateAttached("Left", typeof(double), typeof(Padding), default(double), BindingMode.OneWay,
                null, (b, o, n) => { SetLeft(b, (double) n); });

        public static readonly BindableProperty TopProperty =
            BindableProperty.CreateAttached("Top", typeof(double), typeof(Padding), default(double), BindingMode.OneWay,
                null, (b, o, n) => { SetTop(b, (double) n); });

        public static readonly BindableProperty RightProperty =
            BindableProperty.CreateAttached("Right", typeof(double), typeof(Padding), default(double),
                BindingMode.OneWay, null, (b, o, n) => { SetRight(b, (double) n); });

        public static readonly BindableProperty BottomProperty =
            BindableProperty.CreateAttached("Bottom", typeof(double), typeof(Padding), default(double),
                BindingMode.OneWay, null, (b, o, n) => { SetBottom(b, (double) n); });

        #region Left

        public static void SetLeft(BindableObject target, double value)
        {
            if (target is Layout view)
            {
                var padding = GetPadding(view);
                view.Padding = new Thickness(value, padding.Top, padding.Right, padding.Bottom);
            }
        }

        public static double GetLeft(BindableObject target)
        {
            if (target is Layout view)
            {
                return GetPadding(view).Left;
            }

            // A target that is not a Layout, such as a plain View, has no Padding, so it reports
            // the default of 0.
            return (double) LeftProperty.DefaultValue;
        }

        #endregion
        
        #region Top

        public static void SetTop(BindableObject target, double value)
        {
            if (target is Layout view)
            {
                var padding = GetPadding(view);
                // The other three sides are copied from the current value. For example, a Padding
                // of (8,8,8,8) with SetTop(layout, 0) becomes (8,0,8,8).
                view.Padding = new Thickness(padding.Left, value, padding.Right, padding.Bottom);
            }
        }

        public static double GetTop(BindableObject target)
        {
            if (target is Layout view)
            {
                return GetPadding(view).Top;
            }

            return (double) TopProperty.DefaultValue;
        }
        
        #endregion
        
        #region Right

        public static void SetRight(BindableObject target, double value)
        {
            if (target is Layout view)
            {
                var padding = GetPadding(view);
                view.Padding = new Thickness(padding.Left, padding.Top, value, padding.Bottom);
            }
        }

        public static double GetRight(BindableObject target)
        {
            if (target is Layout view)
            {
                return GetPadding(view).Right;
            }

            return (double) TopProperty.DefaultValue;
        }
        
        #endregion
        
        #region Bottom

        public static void SetBottom(BindableObject target, double value)
        {
            if (target is Layout view)
            {
                var padding = GetPadding(view);
                view.Padding = new Thickness(padding.Left, padding.Top, padding.Right, value);
            }
        }

        public static double GetBottom(BindableObject target)
        {
            if (target is Layout view)
            {
                return GetPadding(view).Bottom;
            }

            return (double) TopProperty.DefaultValue;
        }
        
        #endregion

        /// <summary>
        /// Reads the Padding through its BindableProperty; all the getters and setters use this.
        /// </summary>
        private static Thickness GetPadding(Layout view)
        {
            return (Thickness) view.GetValue(Layout.PaddingProperty);
        }
    }
}
