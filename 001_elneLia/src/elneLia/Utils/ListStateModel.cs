/*
 * Counts nested busy sections. IsBusy stays true until each EnterBusyState is matched by a
 * LeaveBusyState, and NotifyBusyState re-raises IsBusy without changing it.
 */
using elneLia.ViewModels;

namespace elneLia.Utils
{
	public class ListStateModel : ObservableObject
	{
		bool _isBusy;

		public bool IsBusy
		{
			get => _isBusy;
			private set => SetProperty(ref _isBusy, value);
		}

		public void EnterBusyState()
		{
			BusyCounter++;
			IsBusy = BusyCounter > 0;
		}

		public void LeaveBusyState()
		{
			BusyCounter--;
			IsBusy = BusyCounter > 0;
		}

		public int BusyCounter { get; private set; }

		public void NotifyBusyState()
		{
			InvokePropertyChangedEvent(nameof(IsBusy));
		}
	}
}
