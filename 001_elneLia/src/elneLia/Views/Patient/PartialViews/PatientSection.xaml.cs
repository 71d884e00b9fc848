/*
 * Shows a patient and a sender as bindable properties on a Xamarin.Forms view and derives a gender
 * icon glyph for its XAML. When a binding changes Patient, the static callback routes the value
 * through the CLR setter, which raises a FaGender change so the icon refreshes. The click handler
 * opens the details page for the current patient's Id.
 */
using System;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Helpers;
using elneLia.Models;
using elneLia.Views.Patient;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Patient.PartialViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PatientSection : ContentView
    {
        public static readonly BindableProperty PatientProperty = BindableProperty.Create("Patient", typeof(Models.Patient),
            typeof(PatientSection), defaultValue: null,
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: OnPatientChanged);

        public Models.Patient Patient
        {
            get { return (Models.Patient) GetValue(PatientProperty); }
            set
            {
                SetValue(PatientProperty, value);
                OnPropertyChanged("FaGender");
            }
        }
        
        public static readonly BindableProperty SenderProperty =
            BindableProperty.Create("Sender", typeof(GetResultsSenderInformation),
            typeof(PatientSection), defaultValue: null,
            defaultBindingMode: BindingMode.OneWay);

        public GetResultsSenderInformation Sender
        {
            get { return (GetResultsSenderInformation) GetValue(SenderProperty); }
            set
            {
                SetValue(SenderProperty, value);
            }
        }
        private string _faGender { get; set; }

        public string FaGender
        {
            get
            {
                // Returns an empty glyph until a patient is bound.
                if (Patient == null) return "";

                return Patient.Gender.ToFontAwesomeIcon().Unicode;
            }
            set
            {
                _faGender = value;
                OnPropertyChanged("FaGender");
            }
        }

        public PatientSection()
        {
            InitializeComponent();
            // Binds the inner content to this view, so XAML bindings read PatientSection's own
            // properties rather than the context inherited from the parent page.
            Content.BindingContext = this;
        }
        
        private static void OnPatientChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            var patientsection = (PatientSection) bindable;
            // Re-setting the same value does not fire this callback again, so the setter runs only
            // to raise the FaGender notification.
            patientsection.Patient = (Models.Patient) newvalue;
        }

        private async void Frame_Patient_OnClick(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Patients.Details.PatientPage(Patient.Id));
        }
    }
}
