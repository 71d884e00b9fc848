using elneLia.Utils;
using elneLia.ViewModels;
using Xamarin.Forms;

namespace elneLia.Views.Results.Details.Components
{
    public sealed class ButtonViewModel : ObservableObject
    {
        #region Private fields

        private bool _isEnabled;
        /// <summary>
        /// Starts in the disabled color to match IsEnabled starting false.
        /// </summary>
        private Color _color = StyleUtils.DisabledIconColor;
        private bool _isVisible = true;

        #endregion Private fields

        public ButtonViewModel(Command command)
        {
            Command = command;
        }

        public Command Command { get; }

        /// <summary>
        /// Get the button's color.
        /// </summary>
        public Color Color
        {
            get => _color;
            set => SetProperty(ref _color, value);
        }

        /// <summary>
        /// Set a value indicating whether the button is enabled.
        /// </summary>
        public bool IsEnabled
        {
            get => _isEnabled;
            set
            {
                // The color is only recomputed when the enabled state actually changes, so
                // repeated updates raise no extra notifications.
                if (SetProperty(ref _isEnabled, value))
                {
                    Color = _isEnabled ? Color.Black : StyleUtils.DisabledIconColor;
                }
            }
        }

        /// <summary>
        /// Set a value indicating whether the button is visible.
        /// </summary>
        public bool IsVisible
        {
            get => _isVisible;
            set => SetProperty(ref _isVisible, value);
        }

        /// <summary>
        /// Call this whenever the command's can-execute conditions may have changed; the enabled
        /// state and color are not refreshed on their own.
        /// </summary>
        public void UpdateStates()
        {
            IsEnabled = Command.CanExecute(null);
        }
    }
}
