/*
 * Holds a notification's heading and text. The constructor fills the fields directly, and later
 * changes go through the base view model's SetProperty.
 */
namespace elneLia.ViewModels
{
	public class NotificationPageViewModel : BaseViewModel
	{
		private string _notificationContent;
		private string _notificationHead;

		public NotificationPageViewModel(string notificationHead, string notificationContent)
		{
			_notificationHead = notificationHead;
			_notificationContent = notificationContent;
		}

		public string NotificationHead
		{
			get { return _notificationHead; }
			set { SetProperty(ref _notificationHead, value); }
		}

		public string NotificationContent
		{
			get { return _notificationContent; }
			set { SetProperty(ref _notificationContent, value); }
		}
	}
}
