using Xamarin.Forms;

namespace elneLia.Components
{
    /// <summary>
    /// Forms are all in one big portrait mode layout (unless tablet), so use this class for all forms layouts
    /// </summary>
    public sealed class FormLayout : StackLayout
    {
        /// <summary>
        /// Stack layout used as the root of every form.
        /// </summary>
        public FormLayout()
        {
        }
    }
}
