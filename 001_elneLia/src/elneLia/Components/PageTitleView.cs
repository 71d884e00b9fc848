/*
 * A Grid that shows a page title. When it gets a parent, it creates its own PageTitleLabel if no
 * label was added as a child. Title and IsTitleVisible are pushed into that built-in label, and
 * changes to the label's Text or IsVisible are copied back, so the view and label stay in step
 * both ways. A label supplied by the caller is used as it is and is not synced.
 */
using System.Linq;

using Xamarin.Forms;

using elneLia.Utils;

namespace elneLia.Components
{
    public sealed class PageTitleView : PyjamaGrid
    {
        private PageTitleLabel _builtInTitleLabel;

        public PageTitleView() : base()
        {
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
        }
        
        protected override void OnParentSet()
        {
            base.OnParentSet();

            EnsureTitleLabel();
        }

        /// <summary>
        /// Looks for a label the caller supplied first. A built-in label is created only when none
        /// is found, so later calls find it among the children and do not add a second one.
        /// </summary>
        private PageTitleLabel EnsureTitleLabel()
        {
            PageTitleLabel titleLabel = Children.OfType<PageTitleLabel>().FirstOrDefault();

            if (titleLabel == null)
            {
                _builtInTitleLabel = new PageTitleLabel
                {
                    IsVisible = IsTitleVisible,
                    Text = Title
                };

                titleLabel = _builtInTitleLabel;

                titleLabel.PropertyChanged += OnBuiltInTitleLabelPropertyChanged;

                Children.Add(_builtInTitleLabel);
            }

            return titleLabel;
        }

        /// <summary>
        /// Copying back does not loop. Setting Title to the value it already holds raises no
        /// further change callback, so the exchange settles after one round.
        /// </summary>
        private void OnBuiltInTitleLabelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (sender is PageTitleLabel label)
            {
                if (e.PropertyName == nameof(PageTitleLabel.IsVisible))
                {
                    IsTitleVisible = label.IsVisible;
                }
                else if (e.PropertyName == nameof(PageTitleLabel.Text))
                {
                    Title = label.Text;
                }
            }
        }

        /// <summary>
        /// Accessing this builds the label if it does not exist yet, even before a parent is set.
        /// </summary>
        public PageTitleLabel TitleLabel => EnsureTitleLabel();
        
        public static readonly BindableProperty TitleProperty =
                        BindableProperty.Create(nameof(Title), typeof(string), typeof(PageTitleView), null, BindingMode.OneWay, null,
            (b, o, n) => { ((PageTitleView) b).OnTitleChanged(); });

        public string Title
        {
            get => (string) GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }
        
        private void OnTitleChanged()
        {
            if (_builtInTitleLabel != null)
            {
                _builtInTitleLabel.Text = Title;
            }
        }

        public static readonly BindableProperty IsMasterProperty =
            BindableProperty.Create(nameof(IsMaster), typeof(bool), typeof(PageTitleView), false, BindingMode.OneWay,
                null, (b, o, n) => { ((PageTitleView) b).OnIsMasterChanged(); });

        public bool IsMaster
        {
            get => (bool) GetValue(IsMasterProperty);
            set => SetValue(IsMasterProperty, value);
        }

        private void OnIsMasterChanged()
        {
            // The button is added only when a change leaves IsMaster true in wide horizontal mode;
            // in any other case the children stay as they are.
            if (IsMaster && StyleUtils.IsWideHorizontalScreenMode)
            {
                Children.Add(new FlyoutButton());
            }
        }
        
        public static readonly BindableProperty IsTitleVisibleProperty =
            BindableProperty.Create(nameof(IsTitleVisible), typeof(bool), typeof(PageTitleView), true, BindingMode.OneWay,
                null, (b, o, n) => { ((PageTitleView) b).OnIsTitleVisibleChanged(); });

        public bool IsTitleVisible
        {
            get => (bool) GetValue(IsTitleVisibleProperty);
            set => SetValue(IsTitleVisibleProperty, value);
        }

        private void OnIsTitleVisibleChanged()
        {
            if (_builtInTitleLabel != null)
            {
                _builtInTitleLabel.IsVisible = IsTitleVisible;
            }
        }
    }
}
