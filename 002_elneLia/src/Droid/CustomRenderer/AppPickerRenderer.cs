/*
 * AppCompat picker renderer that shows validation state on the native PickerEditText through a
 * ValidatableTextController shared by every instance. The first renderer constructed creates it
 * from its context. It is applied when a picker is attached and whenever HasErrors changes.
 */
using System.ComponentModel;
using Android.Content;
using Android.Widget;
using elneLia;
using elneLia.Components;
using elneLia.Droid.CustomRenderer;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;
using AView = Android.Views.View;

[assembly: ExportRenderer(typeof(AppPicker), typeof(AppPickerRenderer))]
namespace elneLia.Droid.CustomRenderer
{
    public class AppPickerRenderer : Xamarin.Forms.Platform.Android.AppCompat.PickerRenderer
    {
        /// <summary>
        /// Static field, so its context belongs to whichever renderer was constructed first.
        /// </summary>
        private static ValidatableTextController _validatableController;

        public AppPickerRenderer(Context context) : base(context)
        {
            if(_validatableController == null)
            {
                _validatableController = new ValidatableTextController(context);
            }
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Picker> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement is AppPicker appPicker)
            {
                if (Control is PickerEditText view)
                {
                    _validatableController?.UpdateValidationState(appPicker, view);
                }
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (sender is AppPicker appPicker)
            {
                // Other property changes leave the validation look untouched, and a control that
                // is not a PickerEditText is skipped.
                if (Control is PickerEditText view && e.PropertyName == nameof(AppPicker.HasErrors))
                {
                    _validatableController?.UpdateValidationState(appPicker, view);
                }
            }
        }
    }
}
