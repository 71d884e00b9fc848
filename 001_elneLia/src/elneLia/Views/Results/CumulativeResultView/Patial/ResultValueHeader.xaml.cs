/*
 * Header view for a lab order number and report date, built in code and bound to its own
 * properties.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Results.CumulativeResultView.Patial
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResultValueHeader : ContentView
    {
        public ResultValueHeader(string laboratoryOrderNumber, DateTime reportDate)
        {
            // Both values are set before InitializeComponent, so they are already in place when
            // the XAML content is created.
            LaboratoryOrderNumber = laboratoryOrderNumber;
            ReportDate = reportDate;
            InitializeComponent();
            // Makes the XAML bindings resolve against this view's two properties.
            Content.BindingContext = this;
        }

        public string LaboratoryOrderNumber { get; set; }
        public DateTime ReportDate { get; set; }
    }
}
