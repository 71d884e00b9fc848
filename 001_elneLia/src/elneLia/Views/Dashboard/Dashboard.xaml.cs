/*
 * Builds a welcome dashboard: the constructor fills a list of carousel items, each an SVG resource
 * URI with localized text, then binds the page to itself and loads its XAML. As each card appears,
 * its index drives the position indicator, and the login button hands off to the login navigation
 * helper.
 */
using System;
using System.Collections.Generic;
using elneLia.Components;
using elneLia.Helpers;
using elneLia.Resources;
using elneLia.Services;
using elneLia.Utils;
using PanCardView;
using PanCardView.EventArgs;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Dashboard
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class DashboardPage
    {
        public List<CarouselItemViewModel> CarouselItems { get; } = new List<CarouselItemViewModel>();

        public DashboardPage()
        {
            HasExtraBottomPadding = true;

            AddCarouselItem("dashboard-carousel-1-undraw-science.svg", AppResources.Welcome1);
            AddCarouselItem("dashboard-carousel-2-undraw-medical-research.svg", AppResources.Welcome2);
            AddCarouselItem("dashboard-carousel-3-undraw-secure-files.svg", AppResources.Welcome3);

            // List<T> raises no change notifications, so the items are added before the page
            // becomes its own binding context and before InitializeComponent reads the bindings.
            BindingContext = this;

            InitializeComponent();
        }

        private void AddCarouselItem(string resourceName, string text)
        {
            CarouselItems.Add(new CarouselItemViewModel
            {
                Source = ResourceUtils.GetSvgImageResourceUri(resourceName),
                Text = text
            });
        }

        private void OnCarouselItemAppeared(CardsView view, ItemAppearedEventArgs args)
        {
            // Keeps the indicator in step with whichever card is now shown.
            carouselPositionIndicator.SetSelectedIndex(args.Index);
        }

        private void Btn_login_OnClicked(object sender, EventArgs e)
        {
            NavigationUtils.NavigateToLoginPage(true, null);
        }
    }
}
