/*
 * Holds the title text of a header row; the plain property raises no change notification after
 * construction.
 */
namespace elneLia.ViewModels
{
    public class HeaderRowViewModel : BaseViewModel
    {
        public string Title { get; set; }

        public HeaderRowViewModel(string title)
        {
            Title = title;
        }

        public HeaderRowViewModel()
        {

        }
    }
}
