/*
 * Android editor renderer with the same validation handling as the date picker renderer, applied
 * to AppEditor. A static ValidatableTextController is created once and updates the native
 * FormsEditText when an editor is attached and whenever HasErrors changes.
 */
using System.ComponentModel;
using Android.Content;
using elneLia.Components;
using elneLia.Droid.CustomRenderer;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(AppEditor), typeof(AppEditorRenderer))]
namespace elneLia.Droid.CustomRenderer
{
    internal sealed class AppEditorRenderer : EditorRenderer
    {
        /// <summary>
        /// Shared by every AppEditorRenderer instance and built from the context of the first one
        /// constructed; later constructors see it is set and leave it alone.
        /// </summary>
        private static ValidatableTextController _validatableController;

        public AppEditorRenderer(Context context) : base(context)
        {
            if (_validatableController == null)
            {
                _validatableController = new ValidatableTextController(context);
            }
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Editor> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement is AppEditor appEditor)
            {
                // Nothing is updated if the native control is not a FormsEditText.
                if (Control is FormsEditText view)
                {
                    _validatableController?.UpdateValidationState(appEditor, view);
                }
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (sender is AppEditor appEditor)
            {
                if (Control is FormsEditText view && e.PropertyName == nameof(AppEditor.HasErrors))
                {
                    _validatableController?.UpdateValidationState(appEditor, view);
                }
            }
        }
    }
}
