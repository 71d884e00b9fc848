/*
 * Abstract base for detail rows, holding an identifier and name fixed at construction, plus a
 * settable request flag.
 */
using elneLia.ViewModels;

namespace elneLia.Views.Results.Details.Components
{
    public abstract class BaseRowViewModel : ObservableObject
    {
        public BaseRowViewModel(string ident, string name)
        {
            Ident = ident;
            Name = name;
        }

        public string Ident { get; }

        public string Name { get; }

        /// <summary>
        /// A plain auto-property, so setting it raises no property-change notification.
        /// </summary>
        public bool IsRequest { get; set; }
    }
}
