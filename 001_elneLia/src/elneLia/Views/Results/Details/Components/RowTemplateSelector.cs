/*
 * Picks the row template: request header rows get RequestTemplate and all others get
 * TestResultTemplate. Items must be BaseRowViewModel instances or the cast throws.
 */
using Xamarin.Forms;

namespace elneLia.Views.Results.Details.Components
{
    sealed class RowTemplateSelector : DataTemplateSelector
    {
        public DataTemplate? RequestTemplate { get; set; }
        
        public DataTemplate? TestResultTemplate { get; set; }

        protected override DataTemplate? OnSelectTemplate(object item, BindableObject container)
        {
            var viewModel = (BaseRowViewModel)item;

            if (viewModel.IsRequest)
                return RequestTemplate;

            return TestResultTemplate;
        }
    }
}
