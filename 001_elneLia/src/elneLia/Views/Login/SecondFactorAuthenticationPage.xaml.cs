/*
 * Popup page for entering a second-factor PIN. One PinController is shared by the page and its
 * view model; the page hands it the PIN entry fields, labels them for automation, focuses the
 * first one on appearing, and tells the view model to cancel its operations on disappearing.
 */
using System.Linq;
using elneLia.Components;
using elneLia.Extensions;
using elneLia.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Login
{
    public partial class SecondFactorAuthenticationPage : AppPopupPage
    {
        private readonly SecondFactorAuthenticationPageViewModel _vm;
        private readonly PinController _pinController;

        public SecondFactorAuthenticationPage()
        {
            _pinController = new PinController();
            BindingContext = _vm = new SecondFactorAuthenticationPageViewModel(_pinController);
            InitializeComponent();

            // This must follow InitializeComponent, because _pinContainer and its entries exist
            // only after the XAML loads.
            _pinController.SetPinEntries(_pinContainer.FindDescendants<PinEntry>().ToArray());

            foreach (var (pinEntry, i) in _pinController.PinEntries.WithIndex())
            {
                // Indices follow descendant order, so the first entry found becomes ..._PinEntry0.
                pinEntry.AutomationId = $"SecondFactorAuthenticationPage_PinEntry{i}";
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            _pinController.FocusFirstPinEntry();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Runs every time the popup leaves the screen.
            _vm.CancelOperations();
        }
    }
}
