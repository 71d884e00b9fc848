using Xamarin.Forms;

namespace elneLia.Components
{
    /// <summary>
    /// A label designed for use in labeling input controls in forms
    /// </summary>
    public class FormLabel : Label
    {
        /// <summary>
        /// Plain label type for form field captions.
        /// </summary>
        public FormLabel()
        {
        }
    }
}
