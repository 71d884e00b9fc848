/*
 * Sets the page title to "Dashboard" on construction and holds no other state.
 */
namespace elneLia.ViewModels
{
    public class DashboardViewModel : BaseViewModel
    {

        public DashboardViewModel()
        {
            Title = "Dashboard";

        }



    }
}
