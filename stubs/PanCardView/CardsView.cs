// Stands in for PanCardView's CardsView: shows one item of ItemsSource at a time, as a view made from ItemTemplate
// (its Content, with the item as BindingContext). SelectedIndex says which; swiping (the phone) moves it. When a card
// comes into view ItemAppeared is raised; it is posted to the main thread, so a card shown while the page is still
// being built reports after the build, as a screen would.
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using PanCardView.EventArgs;
using Xamarin.Forms;

namespace PanCardView
{
    public delegate void CardsViewItemAppearedHandler(CardsView view, ItemAppearedEventArgs args);

    public class CardsView : ContentView
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(CardsView),
            propertyChanged: (b, o, n) => ((CardsView)b).OnItemsSourceChanged((IEnumerable)o, (IEnumerable)n));

        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(CardsView),
            propertyChanged: (b, o, n) => ((CardsView)b).UpdateCurrentView());

        public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create(nameof(SelectedIndex), typeof(int), typeof(CardsView), 0, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((CardsView)b).UpdateCurrentView());

        object _shownItem;
        int _shownIndex = -1;

        public event CardsViewItemAppearedHandler ItemAppeared;

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }

        /// <summary>
        /// The shown item's index; kept within the items (wrapping round when IsCyclical).
        /// </summary>
        public int SelectedIndex
        {
            get => (int)GetValue(SelectedIndexProperty);
            set => SetValue(SelectedIndexProperty, value);
        }

        /// <summary>
        /// Whether moving past the last item comes back to the first.
        /// </summary>
        public bool IsCyclical { get; set; }

        public int ItemsCount => ItemsSource?.Cast<object>().Count() ?? 0;

        /// <summary>
        /// Moves to the next card, as a swipe to the left does.
        /// </summary>
        public void MoveNext() => SelectedIndex = Normalize(SelectedIndex + 1);

        int Normalize(int index)
        {
            var count = ItemsCount;
            if (count == 0)
                return 0;
            if (IsCyclical)
                return ((index % count) + count) % count;
            return index < 0 ? 0 : index >= count ? count - 1 : index;
        }

        void OnItemsSourceChanged(IEnumerable oldItems, IEnumerable newItems)
        {
            if (oldItems is INotifyCollectionChanged oldObservable)
                oldObservable.CollectionChanged -= OnItemsChanged;
            if (newItems is INotifyCollectionChanged newObservable)
                newObservable.CollectionChanged += OnItemsChanged;
            UpdateCurrentView();
        }

        void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e) => UpdateCurrentView();

        void UpdateCurrentView()
        {
            var index = Normalize(SelectedIndex);
            if (index != SelectedIndex)
            {
                SelectedIndex = index;
                return;
            }

            var items = ItemsSource?.Cast<object>().ToList();
            var item = items != null && index < items.Count ? items[index] : null;
            var template = ItemTemplate;

            if (item == null || template == null)
            {
                Content = null;
                _shownItem = null;
                _shownIndex = -1;
                return;
            }

            if (ReferenceEquals(item, _shownItem) && index == _shownIndex && Content != null)
                return;

            var selector = template as DataTemplateSelector;
            var view = (View)(selector != null ? selector.SelectTemplate(item, this) : template).CreateContent();
            view.BindingContext = item;
            Content = view;
            _shownItem = item;
            _shownIndex = index;

            Device.BeginInvokeOnMainThread(() =>
            {
                if (ReferenceEquals(_shownItem, item) && _shownIndex == index)
                    ItemAppeared?.Invoke(this, new ItemAppearedEventArgs(index));
            });
        }
    }
}
