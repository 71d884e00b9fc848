/*
 * Android date picker renderer that shows validation state on the native text field. One
 * ValidatableTextController is created by the first renderer instance and shared by all later
 * ones. It is applied when a picker is attached and again each time the picker's HasErrors
 * property changes.
 */
using System.ComponentModel;
using Android.Content;
using Android.Widget;
using elneLia;
using elneLia.Components;
using elneLia.Droid.CustomRenderer;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;

[assembly: ExportRenderer(typeof(AppDatePicker), typeof(AppDatePickerRenderer))]
namespace elneLia.Droid.CustomRenderer
{
    public class AppDatePickerRenderer : DatePickerRenderer
    {
        /// <summary>
        /// Static, so it keeps the context of whichever renderer constructed it first; the null
        /// check in the constructor stops later instances from replacing it.
        /// </summary>
        private static ValidatableTextController _validatableController;

        public AppDatePickerRenderer(Context context) : base(context)
        {
            if(_validatableController == null)
            {
                _validatableController = new ValidatableTextController(context);
            }
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.DatePicker> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement is AppDatePicker appDatePicker)
            {
                if (Control is EditText view)
                {
                    _validatableController?.UpdateValidationState(appDatePicker, view);
                }
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (sender is AppDatePicker appDatePicker)
            {
                // Only HasErrors changes reapply the state; other property changes leave the field
                // as the base renderer set it.
                if (Control is EditText view && e.PropertyName == nameof(AppDatePicker.HasErrors))
                {
                    _validatableController?.UpdateValidationState(appDatePicker, view);
                }
            }
        }
    }
}
