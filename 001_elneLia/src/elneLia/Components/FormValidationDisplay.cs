/*
 * Label that stays hidden until it has a message, then fades in; the message comes either from the
 * first error of a bound FormProperty or from the Message property. Binding a FormProperty
 * evaluates its current errors at once and then again on each ErrorsChanged event, after
 * unsubscribing from any previously bound property. Show and Hide skip the animation while UI
 * tests run.
 */
using elneLia.Utils;
using elneLia.ViewModels;
using System;
using Xamarin.Forms;

namespace elneLia.Components
{
    public sealed class FormValidationDisplay : Label
    {
        public FormValidationDisplay()
        {
            IsVisible = false;
        }

        #region Bindable Properties

        public FormProperty FormProperty
        {
            get { return (FormProperty)GetValue(FormPropertyProperty); }
            set { SetValue(FormPropertyProperty, value); }
        }

        private void OnFormPropertyChanged(FormProperty oldProperty, FormProperty newProperty)
        {
            if (oldProperty != null)
            {
                oldProperty.ErrorsChanged -= OnFormPropertyErrorsChanged;
            }

            if (newProperty != null)
            {
                // Updating before subscribing shows errors the property already has when it is
                // bound.
                UpdateValidationState();

                newProperty.ErrorsChanged += OnFormPropertyErrorsChanged;
            }
        }

        private void OnFormPropertyErrorsChanged(object sender, EventArgs e)
        {
            UpdateValidationState();
        }

        private void UpdateValidationState()
        {
            var formProperty = FormProperty;

            if (formProperty?.HasErrors == true)
            {
                Text = formProperty.GetFirstErrorMessage();
            }
            else
            {
                Text = null;
            }

            // An error state whose first message is null or empty counts as no error and hides the
            // label.
            if (string.IsNullOrEmpty(Text))
            {
                Hide();
            }
            else
            {
                Show();
            }
        }

        private void Show()
        {
            // Returns early when already visible, so a repeated error does not restart the
            // fade-in.
            if (IsVisible)
            {
                return;
            }

            if (UITestHelper.IsRunningUITests)
            {
                IsVisible = true;
                return;
            }

            // Opacity is reset to 0 before the label becomes visible so it fades in from
            // transparent over 100 ms.
            Opacity = 0.0;
            IsVisible = true;
            this.FadeTo(1.0, 100);
        }

        private void Hide()
        {
            if (!IsVisible)
            {
                return;
            }

            if (UITestHelper.IsRunningUITests)
            {
                IsVisible = false;
                // Hiding clears Text in both branches, so a later Show without a new message has
                // no old text to display.
                Text = null;
                return;
            }

            Opacity = 1.0;
            this.FadeTo(0.0, 100);
            IsVisible = false;
            Text = null;
        }


        public string Message
        {
            get { return (string)GetValue(MessageProperty); }
            set { SetValue(MessageProperty, value); }
        }

        private void OnMessageChanged(string message)
        {
            // Null or whitespace-only messages hide the label instead of showing blank text;
            // Message and FormProperty errors write the same Text, so the later update wins.
            if (!string.IsNullOrWhiteSpace(message))
            {
                Text = message;
                Show();
                return;
            }

            Hide();
        }

        public static readonly BindableProperty FormPropertyProperty = ValidatableInputProperties.CreateFormPropertyProperty((s, o, n) => ((FormValidationDisplay)s).OnFormPropertyChanged(o, n));
        public static readonly BindableProperty MessageProperty = BindableProperty.Create(
            nameof(Message),
            typeof(string),
            typeof(FormValidationDisplay),
            propertyChanged: (b, o, n) => ((FormValidationDisplay)b).OnMessageChanged((string)n));


        #endregion
    }
}
