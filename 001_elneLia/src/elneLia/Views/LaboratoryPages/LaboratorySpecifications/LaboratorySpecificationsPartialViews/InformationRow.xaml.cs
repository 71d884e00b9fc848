using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Application = Xamarin.Forms.Application;
using Keyboard = Xamarin.Forms.Keyboard;
using Label = Xamarin.Forms.Label;

namespace elneLia.Views.LaboratoryPages.LaboratorySpecifications.LaboratorySpecificationsPartialViews
{
    public partial class InformationRow : ContentView
    {
        /// <summary>
        /// Builds a read-only row from two strings; null and empty are treated alike. Texts are set
        /// once here, so later changes to title or description are never shown.
        /// </summary>
        public InformationRow(string title, string description)
        {
            InitializeComponent();
            // The labels bind to this view, though the texts are assigned directly below.
            this.Content.BindingContext = this;

            // Only when both are empty is the whole row hidden.
            if (string.IsNullOrEmpty(title) && string.IsNullOrEmpty(description))
            {
                // Set the visibility of this ContentView to false because it does not have any value to display
                this.IsVisible = false;
                // Returning early leaves both labels untouched; the hidden row needs no per-label
                // visibility.
                return;
            }

            // Check whether the title is empty or not
            if (string.IsNullOrEmpty(title))
                // Set the visibility of the lb_Name label to false because it does not have any value to display
                this.lb_Name.IsVisible = false;
            else
                // Set the Text property of the lb_Name label
                this.lb_Name.Text = title;

            // Check whether the description is empty or not
            if (string.IsNullOrEmpty(description))
                // Set the visibility of the lb_Description label to false because it does not have any value to display
                this.lb_Description.IsVisible = false;
            else
                // Set the Text property of the lb_Description label
                this.lb_Description.Text = description;
        }
    }
}
