/*
 * Pairs an FAQ entry view with its view model. The view scrolls its owning FaqPage to an
 * expander's content once that expander becomes Expanded. The view model copies question and
 * answer text from an API list entry and reports its own expansion to the page view model.
 * Scrolling needs the FaqPage bindable property to be set; without it, entries still expand but
 * the page does not move.
 */
using elneLia.Utils;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace elneLia.Views.Faq
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FaqEntryView : ContentView
    {
        public static readonly BindableProperty FaqPageProperty = BindableProperty.Create(
            nameof(FaqPage),
            typeof(FaqPage),
            typeof(FaqEntryView));
        public FaqEntryView()
        {
            InitializeComponent();
            // The handler reacts only to the "State" property, and only the Expanded state
            // scrolls, so collapsing leaves the scroll position unchanged.
            _expander.PropertyChanged += async (s, e) =>
            {
                if (e.PropertyName == "State" && FaqPage != null)
                {
                    if (s is elneLia.Components.SimplePyjamaExpander expander)
                    {
                        if (expander.State == ExpandState.Expanded)
                        {
                            await FaqPage.ScrollTo(expander.Content);
                        }
                    }
                }
            };
        }
        public FaqPage FaqPage
        {
            get => (FaqPage)GetValue(FaqPageProperty);
            set => SetValue(FaqPageProperty, value);
        }
    }
    public sealed class FaqEntryViewModel : ExpandableListItemViewModel
    {
        public FaqEntryViewModel(FaqPageViewModel page, fenlaNex.Web.Api.V3.Models.FaqGetListResponseEntry @faqEntry)
        {
            Page = page;
            Question = @faqEntry.Question;
            Answer = @faqEntry.Answer;
        }
        public FaqPageViewModel Page { get; }
        public string Question { get; }
        public string Answer { get; }
        protected override void OnIsExpandedChanged()
        {
            base.OnIsExpandedChanged();
            // Only expansion is reported to Page; collapsing runs just the base handling.
            if (IsExpanded)
            {
                Page.OnExpanded(this);
            }
        }
    }
}
