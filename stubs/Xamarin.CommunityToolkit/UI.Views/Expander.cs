// Stands in for Xamarin.CommunityToolkit's Expander: a header that, tapped, shows or hides the content. The content is
// a child that is visible only while IsExpanded; State goes through Expanding/Collapsing to Expanded/Collapsed.
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.UI.Views
{
    [ContentProperty(nameof(Content))]
    public class Expander : StackLayout
    {
        public static readonly BindableProperty HeaderProperty = BindableProperty.Create(nameof(Header), typeof(View), typeof(Expander),
            propertyChanged: (b, o, n) => ((Expander)b).OnHeaderChanged((View)o, (View)n));

        public static readonly BindableProperty ContentProperty = BindableProperty.Create(nameof(Content), typeof(View), typeof(Expander),
            propertyChanged: (b, o, n) => ((Expander)b).OnContentChanged((View)n));

        public static readonly BindableProperty IsExpandedProperty = BindableProperty.Create(nameof(IsExpanded), typeof(bool), typeof(Expander), false, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((Expander)b).OnIsExpandedChanged((bool)n));

        static readonly BindablePropertyKey StatePropertyKey = BindableProperty.CreateReadOnly(nameof(State), typeof(ExpandState), typeof(Expander), ExpandState.Collapsed);

        public static readonly BindableProperty StateProperty = StatePropertyKey.BindableProperty;

        readonly TapGestureRecognizer _headerTap;

        public Expander()
        {
            Spacing = 0;
            _headerTap = new TapGestureRecognizer();
            _headerTap.Tapped += (s, e) => IsExpanded = !IsExpanded;
        }

        public View Header
        {
            get => (View)GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }

        public View Content
        {
            get => (View)GetValue(ContentProperty);
            set => SetValue(ContentProperty, value);
        }

        public bool IsExpanded
        {
            get => (bool)GetValue(IsExpandedProperty);
            set => SetValue(IsExpandedProperty, value);
        }

        public ExpandState State
        {
            get => (ExpandState)GetValue(StateProperty);
            private set => SetValue(StatePropertyKey, value);
        }

        void OnHeaderChanged(View oldHeader, View newHeader)
        {
            oldHeader?.GestureRecognizers.Remove(_headerTap);
            newHeader?.GestureRecognizers.Add(_headerTap);
            Arrange();
        }

        void OnContentChanged(View content)
        {
            if (content != null)
                content.IsVisible = IsExpanded;
            Arrange();
        }

        /// <summary>
        /// State passes through Expanding or Collapsing only within this call and reaches Expanded
        /// or Collapsed before it returns, because no animation runs. The toolkit's Expander
        /// animates the content's height, and its State stays Expanding or Collapsing while that
        /// animation plays.
        /// </summary>
        void OnIsExpandedChanged(bool isExpanded)
        {
            State = isExpanded ? ExpandState.Expanding : ExpandState.Collapsing;
            if (Content != null)
                Content.IsVisible = isExpanded;
            State = isExpanded ? ExpandState.Expanded : ExpandState.Collapsed;
        }

        /// <summary>
        /// Puts the header above the content (the content opens downwards).
        /// </summary>
        void Arrange()
        {
            Children.Clear();
            if (Header != null)
                Children.Add(Header);
            if (Content != null)
                Children.Add(Content);
        }
    }
}
