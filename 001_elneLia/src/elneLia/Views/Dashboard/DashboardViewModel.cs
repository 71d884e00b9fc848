/*
 * View model for the dashboard that sets only its title.
 */
using elneLia.ViewModels;

namespace elneLia.Views.Dashboard
{
    public class DashboardViewModel : BaseViewModel
    {
        public DashboardViewModel()
        {
            Title = "Dashboard";
        }
    }
}
