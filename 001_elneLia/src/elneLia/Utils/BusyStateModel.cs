/*
 * Counts nested busy sections: Enter raises the counter, Leave lowers it, and IsBusy stays true
 * while the count is above zero, so Enter, Enter, Leave keeps it true.
 */
using elneLia.ViewModels;

namespace elneLia.Utils
{
    public sealed class BusyStateModel : ObservableObject
    {
        bool _isBusy = false;
        int _busyCounter;

        public bool IsBusy
        {
            get => _isBusy;
            private set => SetProperty(ref _isBusy, value);
        }

        public void Enter()
        {
            _busyCounter++;
            IsBusy = _busyCounter > 0;
        }

        public void Leave()
        {
            _busyCounter--;
            IsBusy = _busyCounter > 0;
        }
    }
}
