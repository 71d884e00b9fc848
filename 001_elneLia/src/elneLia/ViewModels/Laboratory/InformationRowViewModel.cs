/*
 * Holds a name and a description for one information row; each setter stores its value in a
 * private auto-property and raises a change notification by name.
 */
namespace elneLia.ViewModels.Laboratory
{
    public class InformationRowViewModel : BaseViewModel
    {
        string _name { get; set; }
        string _description   { get; set; }

        public string Name
        {
            get => _name;
            set
            {
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        public string Description
        {
            get => _description;
            set
            {
                _description = value;
                OnPropertyChanged("Description");
            }
        }
    }
}
