using Xamarin.Forms;

namespace elneLia.Components.Services
{
    public interface IKeyboardVisibilityNotifierFactory
    {
        /// <summary>
        /// Creates a notifier that watches the size of the element the keyboard resizes.
        /// </summary>
        IKeyboardVisibilityNotifier Create(VisualElement resizedElement);
    }
}
