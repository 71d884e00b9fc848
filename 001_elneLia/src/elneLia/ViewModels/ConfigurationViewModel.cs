/*
 * Abstract base that gives each configuration view model its own UserViewModel, created when the
 * instance is constructed.
 */
namespace elneLia.ViewModels
{
    public abstract class ConfigurationViewModel : BaseViewModel
    {
        public UserViewModel User { get; set; } = new UserViewModel();

        protected ConfigurationViewModel()
        { }
    }
}
