/*
 * Sets up the feedback page by flagging it as a form with extra bottom padding, then attaching a
 * new model and loading its layout.
 */
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using elneLia.Components;
using elneLia.Resources;

namespace elneLia.Views.Feedback
{
    public partial class FeedbackPage : AppContentPage
    {
        public FeedbackPage()
        {
            IsForm = true;
            HasExtraBottomPadding = true;
            // The model is assigned before InitializeComponent, so XAML bindings find it as soon
            // as they are created.
            BindingContext = new FeedbackPageModel();
            InitializeComponent();
        }
    }
}
