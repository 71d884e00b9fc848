using Xamarin.Forms;

namespace elneLia.Components
{
    /// <summary>
    /// A page's own tool bar holding the view given as ContentView. A transparent tool bar lets the
    /// background of its container show through; otherwise it has its own BackgroundColor.
    /// IsStatusBarVisible says whether the status bar stays shown above it.
    /// </summary>
    public class Toolbar : ContentView
    {
        public static readonly BindableProperty ContentViewProperty =
            BindableProperty.Create(nameof(ContentView), typeof(View), typeof(Toolbar), null,
                propertyChanged: (b, o, n) => ((Toolbar)b).Content = (View)n);

        public static readonly BindableProperty IsTransparentProperty =
            BindableProperty.Create(nameof(IsTransparent), typeof(bool), typeof(Toolbar), false,
                propertyChanged: (b, o, n) => ((Toolbar)b).BackgroundColor = (bool)n ? Color.Transparent : Color.Default);

        public static readonly BindableProperty IsStatusBarVisibleProperty =
            BindableProperty.Create(nameof(IsStatusBarVisible), typeof(bool), typeof(Toolbar), true);

        public View ContentView
        {
            get => (View)GetValue(ContentViewProperty);
            set => SetValue(ContentViewProperty, value);
        }

        public bool IsTransparent
        {
            get => (bool)GetValue(IsTransparentProperty);
            set => SetValue(IsTransparentProperty, value);
        }

        public bool IsStatusBarVisible
        {
            get => (bool)GetValue(IsStatusBarVisibleProperty);
            set => SetValue(IsStatusBarVisibleProperty, value);
        }
    }
}
