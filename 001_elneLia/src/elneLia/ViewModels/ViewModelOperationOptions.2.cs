using System;
using System.Threading.Tasks;

namespace elneLia.ViewModels
{
	/// <summary>
	/// Settings for one view-model operation: validation, busy handling and exception callbacks.
	/// </summary>
	public class ViewModelOperationOptions : ViewModelOperationOptionsBase
	{
		public Func<Task> Operation { get; set; }
		public Func<Task<bool>> Validate { get; set; }
		public Action Validated { get; set; }
		public bool QuitIfBusy { get; set; }
		public bool UseBusyState { get; set; }
		public Action BusyStateEntered { get; set; }
		public Action BusyStateLeft { get; set; }
		/// <summary>
		/// The busy indicator is shown only when a message is set; an empty or null message turns
		/// it off.
		/// </summary>
		public bool UseBusyIndicator => !String.IsNullOrEmpty(BusyMessage);
		public bool IsBusyIndicatorDelayed { get; set; }
		public TimeSpan? BusyIndicatorDelayDuration { get; set; }
		public String BusyMessage { get; set; }
		public Func<Exception, Task<bool>> OnExceptionAsync { get; set; }
		public Func<Exception, bool> OnException { get; set; }
	}
}
