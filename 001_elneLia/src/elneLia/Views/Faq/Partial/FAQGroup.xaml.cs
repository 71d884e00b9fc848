using elneLia.Views.Menu.MenuPartialPages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.FAQ.Partial
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FAQGroup : ContentView
    {
        /// <summary>
        /// Starts false while the answer is hidden in the XAML.
        /// </summary>
        private bool isCollapsed;

        public FAQGroup(string question, string answer)
        {
            InitializeComponent();

            Question = question;
            Answer = answer;

            // Setting the context on Content rather than on this view keeps the inner Question and
            // Answer bindings on this control, even when a parent sets its own binding context.
            Content.BindingContext = this;
        }

        /// <summary>
        /// Determines whether or not the control is collapsed
        /// </summary>
        public bool IsCollapsed
        {
            get => isCollapsed;
            set
            {
                isCollapsed = value;

                // False runs Collapse(), which turns the arrow to 180 degrees and fades the answer
                // in; true runs Expand(), which turns it back and fades it out.
                if (!isCollapsed)
                    Collapse();
                else
                    Expand();

                // Make the accordion content invisible when collapsed, otherwise it takes up a bit of space with an empty stack container.
                accordionContent.IsVisible = !isCollapsed;
            }
        }

        /// <summary>
        /// Turns the accordion arrow and fades its contents in
        /// </summary>
        private void Collapse()
        {
            // The tasks are not awaited, so the 180 ms turn and the 400 ms fade run together and
            // the method returns at once.
            accordionImage.RotateTo(180, 180, Easing.Linear);
            accordionContent.FadeTo(1, 400, Easing.SpringIn);
        }
        
        /// <summary>
        /// Turns the accordion arrow back and fades its contents out
        /// </summary>
        private void Expand()
        {
            accordionImage.RotateTo(0, 180, Easing.Linear);
            accordionContent.FadeTo(0, 400, Easing.SpringOut);
        }

        /// <summary>
        /// Handles the tap event from the collapsible accordion item. Switches the state of the control.
        /// </summary>
        private void AccordionTapped()
        {
            // The state is toggled first so that CollapsedView receives the new value.
            IsCollapsed = !IsCollapsed;

            CollapsedView.Collapse(IsCollapsed, accordionImage, accordionContent, accordionTitleLabel);
        }

        private void CollapseExpand_Clicked(object sender, System.EventArgs e)
        {
            AccordionTapped();
        }


        private void TapGestureRecognizer_OnTapped(object sender, System.EventArgs e)
        {
            AccordionTapped();
        }

        private void LblOnClicked(object sender, System.EventArgs e)
        {
            AccordionTapped();
        }
        /// <summary>
        /// Holds the accordion title
        /// </summary>
        public string Question
        {
            // The stored value must be non-null, because it is read with ToString and its default
            // is null.
            get => GetValue(QuestionProperty).ToString();

            set => SetValue(QuestionProperty, value);
        }

        /// <summary>
        /// Changes the value of the Question field and performs other actions if needed when the Question has changed
        /// </summary>
        /// <param name="bindable">The object that changed</param>
        /// <param name="oldvalue">The previous question value</param>
        /// <param name="newvalue">The new question value</param>
        private static void OnQuestionChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            if (!(bindable is FAQGroup control))
                return;

            // Writing back the same value does not raise another change, so this does not recurse.
            control.Question = newvalue.ToString();
        }

        /// <summary>
        /// Holds the accordion content
        /// </summary>
        public string Answer
        {
            // The stored value must be non-null, because it is read with ToString and its default
            // is null.
            get => GetValue(AnswerProperty).ToString();

            set => SetValue(AnswerProperty, value);
        }

        /// <summary>
        /// Changes the value of the Answer field and performs other actions if needed when the Answer has changed
        /// </summary>
        /// <param name="bindable">The object that changed</param>
        /// <param name="oldvalue">The previous answer value</param>
        /// <param name="newvalue">The new answer value</param>
        private static void OnAnswerChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            if (!(bindable is FAQGroup control))
                return;

            // Writing back the same value does not raise another change, so this does not recurse.
            control.Answer = newvalue.ToString();
        }

        /// <summary>
        /// The backing store for the question property
        /// </summary>
        public static readonly BindableProperty QuestionProperty = BindableProperty.Create(
        nameof(Question), typeof(string), typeof(FAQGroup), null, BindingMode.OneWay, null, OnQuestionChanged);

        ///<summary>
        /// The backing store for the answer property
        ///</summary>
        public static readonly BindableProperty AnswerProperty = BindableProperty.Create(
            nameof(Answer), typeof(string), typeof(FAQGroup), null, BindingMode.OneWay, null, OnAnswerChanged);

    }

}
