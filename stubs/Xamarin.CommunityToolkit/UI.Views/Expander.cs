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

        public static readonly BindableProperty DirectionProperty = BindableProperty.Create(nameof(Direction), typeof(ExpandDirection), typeof(Expander), ExpandDirection.Down,
            propertyChanged: (b, o, n) => ((Expander)b).Arrange());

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

        public ExpandDirection Direction
        {
            get => (ExpandDirection)GetValue(DirectionProperty);
            set => SetValue(DirectionProperty, value);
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

        void OnIsExpandedChanged(bool isExpanded)
        {
            State = isExpanded ? ExpandState.Expanding : ExpandState.Collapsing;
            if (Content != null)
                Content.IsVisible = isExpanded;
            State = isExpanded ? ExpandState.Expanded : ExpandState.Collapsed;
        }

        /// <summary>
        /// Puts the header and the content in the order and orientation the direction asks for.
        /// </summary>
        void Arrange()
        {
            var direction = Direction;
            Orientation = direction == ExpandDirection.Left || direction == ExpandDirection.Right
                ? StackOrientation.Horizontal
                : StackOrientation.Vertical;

            var headerFirst = direction == ExpandDirection.Down || direction == ExpandDirection.Right;
            var first = headerFirst ? Header : Content;
            var second = headerFirst ? Content : Header;

            Children.Clear();
            if (first != null)
                Children.Add(first);
            if (second != null)
                Children.Add(second);
        }
    }
}
