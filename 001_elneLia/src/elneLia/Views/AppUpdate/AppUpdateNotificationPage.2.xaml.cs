namespace elneLia.Views.AppUpdate
{
    public partial class AppUpdateNotificationPage
    {
    }
}
