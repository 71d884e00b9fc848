/*
 * Exposes a replaceable collection of welcome page models; assigning a new collection raises a
 * change notification for Items.
 */
using elneLia.Models;
using System.Collections.ObjectModel;

namespace elneLia.ViewModels
{
    public class WelcomeViewModel : BaseViewModel
    {
        ObservableCollection<WelcomePageModel> _items;

        public ObservableCollection<WelcomePageModel> Items
        {
            get => _items;
            set
            {
                _items = value;
                OnPropertyChanged("Items");
            }
        }
    }
}
