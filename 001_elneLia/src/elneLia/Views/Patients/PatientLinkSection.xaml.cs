/*
 * Shows a patient link whose tap opens that patient's detail page; the owning page supplies the
 * patient through the bindable Patient property.
 */
using System;
using System.ComponentModel;
using elneLia.Views.Patients.Details;
using elneLia.Views.Patients.Overview;
using Xamarin.Forms;

namespace elneLia.Views.Patients
{
    public partial class PatientLinkSection : ContentView
    {
        public PatientLinkSection()
        {
            InitializeComponent();
            // Only the inner content is bound to this control, so XAML bindings inside resolve
            // against Patient while the control's own binding context still comes from its parent,
            // letting callers bind Patient from outside.
            Content.BindingContext = this;
        }

        /* Bindable Properties */
        public static readonly BindableProperty PatientProperty =
            BindableProperty.Create(nameof(Patient), typeof(PatientViewModel), typeof(PatientLinkSection), 
                defaultBindingMode:BindingMode.OneWay);


        /* Public Properties */
        public PatientViewModel Patient
        {
            get => (PatientViewModel) GetValue(PatientProperty);
            set => SetValue(PatientProperty, value);
        }

        /* Event Handlers */
        private async void OnClicked(object sender, EventArgs e)
        {
            // A tap before any patient is set does nothing.
            if (Patient == null) return;
            
            await Navigation.PushAsync(new PatientPage(Patient.Id));
        }
    }
}
