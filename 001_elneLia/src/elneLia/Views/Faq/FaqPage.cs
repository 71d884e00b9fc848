/*
 * Shows the FAQ list. When the page appears, it asks its view model to load the entries, and the
 * view model's UI-update callback rebuilds a stack of entry views inside the scroll view. Pending
 * loads are cancelled when the page disappears or is removed.
 */
using System.Threading.Tasks;
using elneLia.Components;
using Xamarin.Forms;

namespace elneLia.Views.Faq
{
    public partial class FaqPage : AppContentPage
    {
        private readonly FaqPageViewModel _vm;

        public FaqPage()
        {
            BindingContext = _vm = new FaqPageViewModel();
            _vm.UIUpdateRequested = UpdateFaqList;
            InitializeComponent();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            await _vm.LoadFaqs();
        }

        protected override void OnRemovingCore()
        {
            base.OnRemovingCore();

            _vm.CancelOperations();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            _vm.CancelOperations();
        }

        /// <summary>
        /// Scrolls with animation so the given entry view sits at the top of the visible area.
        /// </summary>
        internal Task ScrollTo(View view)
        {
            return _faqListScrollView.ScrollToAsync((Element)view, ScrollToPosition.Start, true);
        }

        private void UpdateFaqList()
        {
            var stack = new StackLayout();

            foreach (var vm in _vm.FaqList.Items)
            {
                var entryView =
                    new FaqEntryView
                    {
                        FaqPage = this,
                        BindingContext = vm,
                    };

                stack.Children.Add(entryView);
            }

            // Replacing the whole content drops the earlier entry views, so reloading does not
            // duplicate entries.
            _faqListScrollView.Content = stack;
        }
    }
}
