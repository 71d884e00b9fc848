/*
 * Header row for a request; its IsRequest flag drives template selection.
 */
namespace elneLia.Views.Results.Details.Components
{
    public sealed class RequestRowViewModel : BaseRowViewModel
    {
        public RequestRowViewModel(string ident, string name)
            : base(ident, name)
        {
            IsRequest = true;
        }
    }
}
