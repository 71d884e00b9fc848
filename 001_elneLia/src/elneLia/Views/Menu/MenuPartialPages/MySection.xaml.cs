/*
 * Shows a menu section headed by a localized "My" string plus the app name, binding its content to
 * itself; one tap handler opens the news page, the other toggles an accordion through
 * CollapsedView.
 */
using System;
using System.Reflection;
using System.Resources;
using elneLia.Helpers;
using Plugin.Multilingual;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Menu.MenuPartialPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MySection : ContentView
    {
        /// <summary>
        /// Evaluated on every access; yields null when the main page is not a MainPage.
        /// </summary>
        private MainPage RootPage => Application.Current.MainPage as MainPage;


        public string Headline { get; set; }

        private bool isCollapsed;

        public bool IsCollapsed
        {
            get => isCollapsed;
            set => isCollapsed = value;
        }

        public MySection()
        {
            InitializeComponent();
            SetTitle();
            // Set after SetTitle so bindings read a filled Headline; Headline raises no change
            // notification, so later changes would not show.
            Content.BindingContext = this;
        }

        async void Handle_Tapped(object sender, EventArgs e)
        {
         await   RootPage.NavigateFromMenu(Models.MenuItemType.NEWS);
        }

        void SetTitle()
        {
            ResourceManager rm = new ResourceManager("elneLia.Resources.AppResources", typeof(TranslateExtension).GetTypeInfo().Assembly);
            var ci = CrossMultilingual.Current.CurrentCultureInfo;
            Headline = rm.GetString("My", ci) + " " + AppInfo.Name;
        }

        void AccordionTapped()
        {
          
            // Collapse gets the state from before this tap; the flag flips only afterwards.
            CollapsedView.Collapse(IsCollapsed, accordionImage, accordionContent, lb_Header);
            
            IsCollapsed = !IsCollapsed;
        }

        void TapGestureRecognizer_OnTapped(object sender, EventArgs e)
        {
            AccordionTapped();
        }
    }
}
