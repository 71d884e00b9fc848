/*
 * Builds the shell's flyout menu page from the view model's top menu items. Each top item becomes
 * an expander whose header holds an optional icon and a label, and whose body stacks that item's
 * children. The constructor binds the view model, loads the XAML, then pushes the scroll view down
 * by the navigation bar height, either at once or once the layout service reports it. Styles and
 * colors are read once into a struct that is passed by reference to each builder. Every created
 * item, header or child, is recorded in MenuItems.
 */
using elneLia.Components;
using elneLia.Components.Services;
using elneLia.Extensions;
using System.Collections.Generic;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using Application = Xamarin.Forms.Application;
using ScrollView = Xamarin.Forms.ScrollView;

namespace elneLia.Views.Main
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainMenuFlyout : ContentPage
    {
        private readonly AppShellModel _vm;

        /// <summary>
        /// Holds every UIMainMenuItem made by CreateMainItem, both headers and sub items, in
        /// creation order.
        /// </summary>
        private List<UIMainMenuItem> MenuItems { get; } = new List<UIMainMenuItem>();

        internal MainMenuFlyout(AppShellModel viewModel)
        {
            _vm = viewModel;

            if (Device.RuntimePlatform == Device.iOS)
                On<iOS>().SetUseSafeArea(true);

            Title = AppInfo.Name;
            BindingContext = _vm;

            // Must run before the next two calls, since both use _scrollView and sl_MenuContainer,
            // which the XAML defines.
            InitializeComponent();
            ApplyNavigationBarMargin();
            InitializeMenu();
        }

        private void ApplyNavigationBarMargin()
        {
            var appShellLayoutInfoService = DependencyService.Get<IAppShellLayoutInfoService>();

            var navigationBarHeight = appShellLayoutInfoService.GetNavigationBarHeight();

            // If the height is already known, it is applied once and no handler is attached.
            // Otherwise the handler applies it when the event fires.
            if (navigationBarHeight != null)
            {
                ApplyNavigationBarMargin(_scrollView, navigationBarHeight.Value);
                return;
            }

            appShellLayoutInfoService.NavigationBarHeightAvailable += (s, args) =>
            {
                ApplyNavigationBarMargin(_scrollView, args.NavigationBarHeight);
            };
        }

        /// <summary>
        /// Adds to the current top margin instead of replacing it. For example, a top of 10 with a
        /// height of 44 gives 54. Each call adds again.
        /// </summary>
        internal static void ApplyNavigationBarMargin(ScrollView scrollView, float navigationBarHeight)
        {
            var margin = scrollView.Margin;

            scrollView.Margin = new Thickness(margin.Left, margin.Top + navigationBarHeight, margin.Right, margin.Bottom);
        }

        /// <summary>
        /// Resolved styles and colors shared by all the menu builders, so resources are looked up
        /// once per menu build.
        /// </summary>
        private struct MenuUi
        {
            public Style expanderStyle;
            public Style menuItemStyle;
            public Color selectedMenuItemBackgroundColor;
            public Color menuItemTextColor;
            public Color selectedMenuItemTextColor;
            public Style menuIconStyle;
            public Style menuItemTextStyle;
            public Style subMenuItemsContainerStyle;
            public Style subMenuItemTextStyle;
        }

        private void InitializeMenu()
        {
            // Colors use direct casts, so a missing or mistyped color resource throws here. Styles
            // use "as", so a value that is not a Style becomes null.
            var _menuUi = new MenuUi
            {
                expanderStyle = Resources["MenuExpander"] as Style,
                menuItemStyle = Resources["MenuItem"] as Style,
                selectedMenuItemBackgroundColor = (Color)Resources["SelectedMenuItemColor"],
                menuItemTextColor = (Color)Application.Current.Resources["DefaultFontColor"],
                selectedMenuItemTextColor = (Color)Application.Current.Resources["BrandColor"],
                menuIconStyle = Resources["MenuItemIcon"] as Style,
                menuItemTextStyle = Resources["MenuItemLabel"] as Style,
                subMenuItemsContainerStyle = Resources["SubMenuItemsContainer"] as Style,
                subMenuItemTextStyle = Resources["SubMenuItemLabel"] as Style
            };

            foreach (var (item, index) in _vm.TopMenuItems.WithIndex())
            {
                sl_MenuContainer.Children.Add(CreateMenuItem(item, ref _menuUi));

                // A HorizontalLine is added after an item only when HasNext reports another item
                // after it. No line is added after the last item.
                if (_vm.TopMenuItems.HasNext(index))
                    sl_MenuContainer.Children.Add(new HorizontalLine());
            }
        }

        private AppExpander CreateMenuItem(MainMenuItemModel menuItem, ref MenuUi _menuUi)
        {
            var expander = new AppExpander { Style = _menuUi.expanderStyle };

            var mainItem = CreateMainItem(menuItem, expander, ref _menuUi);

            if (menuItem.Icon != null)
                CreateIcon(mainItem, menuItem, ref _menuUi);

            CreateLabel(mainItem, menuItem.Text, _menuUi.menuItemTextStyle);

            expander.Header = mainItem;

            // Only items with children get a body container. A childless expander keeps no
            // Content.
            if (menuItem.Children.Count > 0)
            {
                var subMenuItemsContainer = new StackLayout
                {
                    Style = _menuUi.subMenuItemsContainerStyle
                };

                foreach (var child in menuItem.Children)
                {
                    // Sub items are passed a null expander and get no icon, even when the child
                    // model has one.
                    var subMenuItem = CreateMainItem(child, null, ref _menuUi);

                    CreateLabel(subMenuItem, child.Text, _menuUi.subMenuItemTextStyle);

                    subMenuItemsContainer.Children.Add(subMenuItem);
                }

                expander.Content = subMenuItemsContainer;
            }

            return expander;
        }

        private UIMainMenuItem CreateMainItem(MainMenuItemModel model, AppExpander expander, ref MenuUi _menuUi)
        {
            var menuItem = new UIMainMenuItem(model, _menuUi.menuItemStyle, _menuUi.menuItemTextColor, _menuUi.selectedMenuItemTextColor, _menuUi.selectedMenuItemBackgroundColor, expander)
            {
                AutomationId = model.AutomationId
            };

            MenuItems.Add(menuItem);

            return menuItem;
        }

        private FontAwesomeIcon CreateIcon(UIMainMenuItem menuItem, MainMenuItemModel item, ref MenuUi _menuUi)
        {
            // The caller checks Icon for null first, so reading Value here does not fail.
            var icon = new FontAwesomeIcon
            {
                Style = _menuUi.menuIconStyle,
                IconCode = item.Icon.Value.Code
            };

            // The icon for the item with Id "Logout" is mirrored by rotating it 180 degrees around
            // the Y axis.
            if (item.Id == "Logout")
                icon.RotationY = 180;

            menuItem.Children.Add(icon);
            return icon;
        }

        /// <summary>
        /// Appends after any icon already added, so in the header the icon comes before the text.
        /// </summary>
        internal static Label CreateLabel(UIMainMenuItem menuItem, string text, Style style)
        {
            var label = new Label
            {
                Style = style,
                Text = text
            };

            menuItem.Children.Add(label);
            return label;
        }
    }
}
