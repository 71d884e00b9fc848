/*
 * Tabbed page for one laboratory that loads the laboratory on first appearance and then builds its
 * tabs: information, request list, contacts, and a message tab only when the user may message
 * laboratories and the laboratory has inquiry topics. Each tab is a NavigationPage around a
 * content page, recorded in _tabInfos so it can be found by TabId. The factory methods choose the
 * initial tab and, for result messages, a callback that sets the result context on the message
 * list page before its tab is added. Changing tabs loads request or message data on demand, and
 * disappearing or removal cancels the view model's work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using elneLia.Components;
using elneLia.Resources;
using elneLia.Services;
using elneLia.Utils;
using Microsoft.Rest;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Laboratories
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LaboratoryPage : AppTabbedPage
    {
        /// <summary>
        /// Tabs are looked up by this id rather than by position, because the Message tab may be
        /// absent.
        /// </summary>
        private enum TabId
        {
            Information,
            Requests,
            Contacts,
            Message,
        }

        class TabInfo
        {
            public TabId Id { get; }
            public string Title { get; }
            public NavigationPage NaviPage { get; }
            public AppContentPage ContentPage { get; }

            public TabInfo(TabId id, string title, NavigationPage naviPage, AppContentPage contentPage)
            {
                Id = id;
                Title = title;
                NaviPage = naviPage;
                ContentPage = contentPage;
            }
        }

        readonly bool _isNested;
        readonly TabId _initialTabId;
        readonly List<TabInfo> _tabInfos;
        /// <summary>
        /// Null for pages made by Create; set only by CreateForLaboratoryResultMessage.
        /// </summary>
        readonly Action<LaboratoryMessageListPage> _messagePageInitializer;
        readonly LaboratoryPageViewModel _vm;
        /// <summary>
        /// Set before the first await in Initialize, so an OnAppearing that fires during the load
        /// does not build the tabs a second time.
        /// </summary>
        bool _isInitialized;

        internal static LaboratoryPage Create(int laboratoryId, bool isNested)
        {
            return new LaboratoryPage(laboratoryId, isNested, TabId.Information, null);
        }

        /// <summary>
        /// Opens nested on the Message tab. If that tab is not added because of missing permission
        /// or no inquiry topics, Initialize falls back to the Requests tab and the context is
        /// dropped.
        /// </summary>
        internal static LaboratoryPage CreateForLaboratoryResultMessage(int laboratoryId, int resultId, int senderId)
        {
            return new LaboratoryPage(laboratoryId, true, TabId.Message,
                messageListPage =>
                {
                    messageListPage.SetLaboratoryResultContext(resultId, senderId);
                });
        }

        LaboratoryPage(int laboratoryId, bool isNested, TabId initialTabId, Action<LaboratoryMessageListPage> messagePageInitializer)
        {
            _tabInfos = new List<TabInfo>();
            _isNested = isNested;
            _initialTabId = initialTabId;
            _messagePageInitializer = messagePageInitializer;

            // The view model becomes the binding context before InitializeComponent, so XAML
            // bindings resolve against it from the start.
            BindingContext = _vm = new LaboratoryPageViewModel(laboratoryId);
            InitializeComponent();

            NavigationPage.SetHasNavigationBar(this, _isNested);
        }

        /// <summary>
        /// Runs on every appearance, but Initialize returns at once after the tabs have been built.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await Initialize();
        }

        async Task Initialize()
        {
            if (_isInitialized)
                return;

            _isInitialized = true;

            await _vm.LoadLaboratory();

            // If loading failed or was cancelled no tabs are added, and the flag is cleared so
            // the next appearance retries.
            if (_vm.Laboratory == null)
            {
                _isInitialized = false;
                return;
            }

            AddTabPage(TabId.Information, FontIcon.Information, "", AppResources.Laboratory_Informations,
                new LaboratoryInformationPage(_vm.Laboratory));

            AddTabPage(TabId.Requests, FontIcon.RequestDictionary, AppResources.Laboratory_ServiceSpecifications_Short, AppResources.Laboratory_Specifications,
                new LaboratoryRequestListPage(new LaboratoryInfo(_vm.LaboratoryId, _vm.Laboratory.Name)));

            AddTabPage(TabId.Contacts, FontIcon.Contacts, "", AppResources.Laboratory_Contacts, new LaboratoryContactPage(_vm.Laboratory));

            // The initializer runs before the tab is added, so the result context is in place
            // before the user can start a new message.
            if (_vm.IsGranted(UserPermission.SendMessageToLaboratory) && _vm.Laboratory.Contact.InquiryTopics.Count > 0)
            {
                var messageListPage = new LaboratoryMessageListPage(_vm.Laboratory, _vm.LaboratoryId);
                _messagePageInitializer?.Invoke(messageListPage);
                AddTabPage(TabId.Message, FontIcon.Comments, "", AppResources.Messages, messageListPage);
            }

            // GetNaviPage returns null for a tab that was never added, so for example a Message
            // start without the message tab shows Requests.
            CurrentPage = (Page)GetNaviPage(_initialTabId) ?? GetNaviPage(TabId.Requests);
        }

        protected override void OnRemovingCore()
        {
            base.OnRemovingCore();

            _vm.CancelOperations();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Leaving the page during the first load cancels LoadLaboratory. Initialize then finds
            // no laboratory and clears its flag, so the next appearance loads again.
            _vm.CancelOperations();
        }

        protected override async void OnCurrentPageChanged()
        {
            base.OnCurrentPageChanged();

            // When nested, the title view shows the full title of the selected tab, not the short
            // tab label. GetTabInfoByNaviPage throws unless CurrentPage is one of the registered
            // tab pages.
            if (_isNested)
            {
                var tabInfo = GetTabInfoByNaviPage(CurrentPage);
                _titleView.Title = tabInfo.Title;
            }

            // The request list reloads each time its tab is selected, not only the first time.
            if (CurrentPage == GetNaviPage(TabId.Requests) )
            {
                if (GetContentPage(TabId.Requests) is LaboratoryRequestListPage requestListPage)
                {
                    await requestListPage.Load();
                    NavigationPage.SetHasNavigationBar(requestListPage.ParentPage, true);
                }
            }

            if (CurrentPage == GetNaviPage(TabId.Information))
            {
                if (GetContentPage(TabId.Information) is LaboratoryInformationPage informationPage)
                {
                    NavigationPage.SetHasNavigationBar(informationPage.ParentPage, true);
                }
            }

            if (CurrentPage == GetNaviPage(TabId.Message))
            {
                // Takes the top of the tab's own stack rather than the registered content page.
                // The list therefore reloads only when it is on top, not while a detail page sits
                // over it.
                var page = (CurrentPage as NavigationPage)?.CurrentPage;
                if (page is LaboratoryMessageListPage messageListPage)
                {
                    await messageListPage.LoadMessageList();
                    NavigationPage.SetHasNavigationBar(messageListPage.ParentPage, true);
                }
            }

            if (CurrentPage == GetNaviPage(TabId.Contacts))
            {
                if (GetContentPage(TabId.Contacts) is LaboratoryContactPage contactPage)
                {
                    NavigationPage.SetHasNavigationBar(contactPage.ParentPage, true);
                }
            }
        }

        TabInfo AddTabPage(TabId tabId, FontIcon icon, string shortTitle, string title, AppTabbedContentPage contentPage)
        {
            // The tab label uses the short title when one is given. TabInfo keeps the full title
            // for the nested title view. For example, Requests shows the short specifications
            // label on the tab and the full Laboratory_Specifications text in the title.
            var navigationPage = new NavigationPage(contentPage)
            {
                IconImageSource = StyleUtils.GetIconImageSource(icon),
                Title = string.IsNullOrEmpty(shortTitle) ? title : shortTitle,
            };

            // When nested, the outer navigation bar is used, so the root content page of each tab
            // hides its own bar.
            if (_isNested)
                NavigationPage.SetHasNavigationBar(contentPage, false);

            // Pages opened from a tab are pushed through this tabbed page's Navigation, not onto
            // the tab's inner NavigationPage.
            contentPage.NavigateToAsync = async page =>
            {
                await Navigation.PushAsync(page);
            };
            contentPage.ParentPage = this;

            var tabInfo = new TabInfo(tabId, title, navigationPage, contentPage);
            _tabInfos.Add(tabInfo);

            Children.Add(navigationPage);

            return tabInfo;
        }

        NavigationPage GetNaviPage(TabId tabId)
        {
            return _tabInfos.FirstOrDefault(x => x.Id == tabId)?.NaviPage;
        }

        Page GetContentPage(TabId tabId)
        {
            return _tabInfos.FirstOrDefault(x => x.Id == tabId)?.ContentPage;
        }

        TabInfo GetTabInfoByNaviPage(Page naviPage)
        {
            // Unlike the lookups above, First throws when no tab matches.
            return _tabInfos.First(x => x.NaviPage == naviPage);
        }
    }
}
