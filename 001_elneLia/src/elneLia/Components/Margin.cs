/*
 * Exposes the four sides of a view's Margin as separate attached double properties, so one side
 * can be set in XAML or code without restating the others. Each property's change callback passes
 * the new value to the matching Set method. That method reads the view's current Margin, replaces
 * one side and writes a new Thickness back. Get methods read from the Margin itself, not from the
 * attached value. Setters ignore targets that are not a View, and getters report 0 for them.
 */
using Xamarin.Forms;

namespace elneLia.Components
{
    public static class Margin
    {
        /// <summary>
        /// The callback runs only when the stored attached value changes. Setting Left again to the
        /// same number leaves the Margin alone, even if the Margin was changed some other way.
        /// </summary>
        public static readonly BindableProperty LeftProperty =
            BindableProperty.CreateAttached("Left", typeof(double), typeof(Margin), default(double), BindingMode.OneWay,
                null, (b, o, n) => { SetLeft(b, (double) n); });

        public static readonly BindableProperty TopProperty =
            BindableProperty.CreateAttached("Top", typeof(double), typeof(Margin), default(double), BindingMode.OneWay,
                null, (b, o, n) => { SetTop(b, (double) n); });

        public static readonly BindableProperty RightProperty =
            BindableProperty.CreateAttached("Right", typeof(double), typeof(Margin), default(double),
                BindingMode.OneWay, null, (b, o, n) => { SetRight(b, (double) n); });

        public static readonly BindableProperty BottomProperty =
            BindableProperty.CreateAttached("Bottom", typeof(double), typeof(Margin), default(double),
                BindingMode.OneWay, null, (b, o, n) => { SetBottom(b, (double) n); });

        #region Left

        public static void SetLeft(BindableObject target, double value)
        {
            if (target is View view)
            {
                var margin = GetMargin(view);
                // Only the left side is replaced. For example, a Margin of (5,10,5,10) with value
                // 20 becomes (20,10,5,10).
                view.Margin = new Thickness(value, margin.Top, margin.Right, margin.Bottom);
            }
        }

        public static double GetLeft(BindableObject target)
        {
            if (target is View view)
            {
                return GetMargin(view).Left;
            }

            // A target that is not a View has no Margin, so it reports the default of 0.
            return (double) LeftProperty.DefaultValue;
        }

        #endregion
        
        #region Top

        public static void SetTop(BindableObject target, double value)
        {
            if (target is View view)
            {
                var margin = GetMargin(view);
                view.Margin = new Thickness(margin.Left, value, margin.Right, margin.Bottom);
            }
        }

        public static double GetTop(BindableObject target)
        {
            if (target is View view)
            {
                return GetMargin(view).Top;
            }

            return (double) TopProperty.DefaultValue;
        }
        
        #endregion
        
        #region Right

        public static void SetRight(BindableObject target, double value)
        {
            if (target is View view)
            {
                var margin = GetMargin(view);
                view.Margin = new Thickness(margin.Left, margin.Top, value, margin.Bottom);
            }
        }

        public static double GetRight(BindableObject target)
        {
            if (target is View view)
            {
                return GetMargin(view).Right;
            }

            return (double) TopProperty.DefaultValue;
        }
        
        #endregion
        
        #region Bottom

        public static void SetBottom(BindableObject target, double value)
        {
            if (target is View view)
            {
                var margin = GetMargin(view);
                view.Margin = new Thickness(margin.Left, margin.Top, margin.Right, value);
            }
        }

        public static double GetBottom(BindableObject target)
        {
            if (target is View view)
            {
                return GetMargin(view).Bottom;
            }

            return (double) TopProperty.DefaultValue;
        }
        
        #endregion

        /// <summary>
        /// Reads the Margin through its BindableProperty; all the getters and setters use this.
        /// </summary>
        private static Thickness GetMargin(View view)
        {
            return (Thickness) view.GetValue(View.MarginProperty);
        }
    }
}
