/*
 * Scrolls a form's ScrollView so that a validation message, or the form group holding an invalid
 * input, is centered on screen. ScrollToFirstInvalidFormGroup links a visible
 * FormValidationDisplay to its input through the shared FormProperty name, then climbs to the
 * enclosing FormGroupLayout. EnsureValidationDisplayIsVisible reacts to a component's error change
 * by finding the validation display beside it in its layout, and falls back to a search by
 * property name.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using elneLia.Components;
using elneLia.ViewModels;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;

namespace elneLia.Utils
{
    public static class FormHelper
    {
        public static void RegisterFormComponents(this FormViewModel formViewModel, View view)
        {
        }

        public static async Task ScrollToFirstInvalidFormGroup(this ScrollView scrollView)
        {
            var formValidationDisplay = scrollView.FindDescendant<FormValidationDisplay>(x => x.IsVisible);
            // Each lookup below returns quietly when nothing is found, so a form with no visible
            // error keeps its scroll position.
            if (formValidationDisplay == null) return;

            var invalidPropertyName = formValidationDisplay.FormProperty?.Name;
            if (String.IsNullOrEmpty(invalidPropertyName)) return;


            var firstInvalidFormComponent =
                scrollView.FindDescendant<View>(x =>
                    x is IValidatableInput input && input.FormProperty?.Name == invalidPropertyName);
            if (firstInvalidFormComponent == null) return;

            var formGroup =
                firstInvalidFormComponent.FindAcestor<FormGroupLayout>();

            if (formGroup == default) return;

            await scrollView.ScrollTo(formGroup);
        }

        public static async Task EnsureValidationDisplayIsVisible(this ScrollView scrollView,
            FormComponentHasErrorsChangedEventArgs e)
        {
            if (scrollView == null) throw new ArgumentNullException(nameof(scrollView));
            if (e == null) throw new ArgumentNullException(nameof(e));

            // The layout next to the component is tried first; the name search over the whole view
            // covers components whose layout GetFormGroupStackLayout does not recognise.
            var visualElement = GetValidationDisplayInFormGroup(scrollView, e) ?? scrollView.FindDescendant<FormValidationDisplay>(x => x.FormProperty?.Name == e.PropertyName);

            if (visualElement != null)
            {
                await scrollView.ScrollTo(visualElement);
            }
        }

        static async Task ScrollTo(this ScrollView scrollView, View view)
        {
            // Centers the target without animation.
            await scrollView.ScrollToAsync(view, ScrollToPosition.Center, false);
        }

        static FormValidationDisplay GetValidationDisplayInFormGroup(ScrollView scrollView,
            FormComponentHasErrorsChangedEventArgs e)
        {
            var formComponent = e.Component as Element;

            var formGroupLayout = FormHelper.GetFormGroupStackLayout(formComponent);

            return formGroupLayout?.Children?.OfType<FormValidationDisplay>().FirstOrDefault();
        }

        /// <summary>
        /// An Entry sits directly in its group's StackLayout, while a CheckBox sits one level
        /// deeper. Any other component, or a parent of another type, yields null.
        /// </summary>
        static StackLayout GetFormGroupStackLayout(Element element)
        {
            switch (element)
            {
                case Entry entry:
                    return entry.Parent as StackLayout;
                case CheckBox checkBox:
                    return checkBox.Parent?.Parent as StackLayout;
                default: return null;
            }
        }
    }
}
