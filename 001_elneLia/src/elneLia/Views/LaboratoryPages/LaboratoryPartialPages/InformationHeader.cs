/*
 * A view that stacks a small description label above bold text. Each label is bound to one of the
 * view's own bindable properties, so setting Text or Description in code or by binding updates the
 * matching label.
 */
using Xamarin.Forms;

namespace elneLia.Views.LaboratoryPages.LaboratoryPartialPages
{
    /// <summary>
    /// The head of a laboratory tab: a small description line above the text it describes.
    /// </summary>
    public class InformationHeader : ContentView
    {
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(InformationHeader), null);

        public static readonly BindableProperty DescriptionProperty =
            BindableProperty.Create(nameof(Description), typeof(string), typeof(InformationHeader), null);

        public InformationHeader()
        {
            var descriptionLabel = new Label { FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)) };
            // The source is the view itself, not its BindingContext, so the labels follow Text and
            // Description even when a page's view model becomes the BindingContext.
            descriptionLabel.SetBinding(Label.TextProperty, new Binding(nameof(Description), source: this));

            var textLabel = new Label { FontAttributes = FontAttributes.Bold };
            textLabel.SetBinding(Label.TextProperty, new Binding(nameof(Text), source: this));

            Content = new StackLayout { Children = { descriptionLabel, textLabel } };
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public string Description
        {
            get => (string)GetValue(DescriptionProperty);
            set => SetValue(DescriptionProperty, value);
        }
    }
}
