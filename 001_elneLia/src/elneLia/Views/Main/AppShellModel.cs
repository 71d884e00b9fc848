/*
 * Builds the app's main menu and routes menu selections and outside page requests to the right
 * screen. The constructor keeps only the menu commands the user is permitted to run, builds the
 * menu tree, and then hooks its handlers into the shell service so that other code can ask for a
 * page by request object, by id or by broadcast message. Selecting an item clears the previous
 * selection and leaves the active command. It then runs a matching command, or else builds a page
 * from its id; logout is handled apart from both. Initialize is called after construction and
 * picks the first screen. At most one command is tracked as current, and it is left before another
 * one starts.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;

using Xamarin.Forms;
using Rg.Plugins.Popup.Pages;
using Xamarin.CommunityToolkit.Extensions;

using elneLia.Utils;
using elneLia.Resources;
using elneLia.Helpers;
using elneLia.Components.Services;
using elneLia.Services;
using elneLia.ViewModels;
using elneLia.Views.Core;
using elneLia.Views.About;
using elneLia.Views.Configuration;
using elneLia.Views.Faq;
using elneLia.Views.News;
using elneLia.Views.News.Details;
using elneLia.Views.Login;
using elneLia.Views.Patients;
using elneLia.Views.Results;
using elneLia.Views.Feedback;
using elneLia.Views.Laboratories;
using elneLia.Views.PrivacyPolicy;
using elneLia.Views.Results.Details;

namespace elneLia.Views.Main
{
    internal class AppShellModel : BaseViewModel
    {
        /// <summary>
        /// Holds the permitted commands in registration order. TryExecuteCommand takes the first
        /// one whose CanExecute accepts an id, so if two commands claim the same id, the one
        /// registered earlier wins.
        /// </summary>
        public List<IMainMenuCommand> MenuCommands { get; } = new List<IMainMenuCommand>();

        /// <summary>
        /// Root menu entries; child entries hang off each parent's Children list instead.
        /// </summary>
        public List<MainMenuItemModel> TopMenuItems { get; } = new List<MainMenuItemModel>();
        
        /// <summary>
        /// Flat list of every item at every depth, used for lookups by id and for clearing
        /// selection or expansion across the whole tree. Group containers sit here with an empty
        /// Id.
        /// </summary>
        public List<MainMenuItemModel> AllMenuItems { get; } = new List<MainMenuItemModel>();

        public AppShellModel(IAppShellPage shellPage)
        {
            ShellPage = shellPage;

            // The context is built before RegisterMenuCommands because every command receives it
            // in its constructor.
            ShellContext = new AppShellContext(ShellPage, this);

            RegisterMenuCommands();
            CreateMenu();

            // Wired last, so any request arriving through the service finds the menu already
            // built. The two request handlers are assigned, replacing any earlier ones, while the
            // message handler is added alongside others.
            var shellService = DependencyService.Get<IAppShellService>();
            shellService.PageRequested = OnPageRequested;
            shellService.GoToPageByIdRequested = OnPageByIdRequested;
            shellService.MessageBroadcasted += OnMessageBroadcasted;
        }

        private Task OnMessageBroadcasted(object sender, string message)
        {
            // Any other message is ignored. Only expanded top-level items are collapsed; expanded
            // nested items keep their state.
            if (message == "CloseAllMainMenuItems")
            {
                foreach (var mainMenuItem in AllMenuItems)
                {
                    if (mainMenuItem.IsTopLevel && mainMenuItem.IsExpanded)
                    {
                        mainMenuItem.IsExpanded = false;
                    }
                }
            }

            return Task.CompletedTask;
        }

        public IAppShellPage ShellPage { get; }

        private AppShellContext ShellContext { get; }

        public async Task Initialize()
        {
            // A pending page request wins; if its handler reports false, the default chain below
            // runs instead.
            var requestedPage = DependencyService.Get<IAppShellService>().RequestedPage;
            if (requestedPage != null)
            {
                if (await OnPageRequested(requestedPage))
                {
                    return;
                }
            }

            // The fallback order is the stored results view, then laboratories, then an empty
            // page. The results items exist only when ViewResults is granted, so without that
            // permission SelectMenuItem returns false here and laboratories is tried.
            var menuItemSelected = await SelectMenuItem(InitialResultListMenuItemId);
            if (!menuItemSelected)
            {
                menuItemSelected = await SelectMenuItem(nameof(MainMenuItemId.Laboratories)); 
            }

            if (!menuItemSelected)
            {
                // With nothing selectable, the menu is opened so the user can choose manually.
                await ShellPage.SetPage(new EmptyPage());
                ShellPage.IsMenuOpen = true;
            }
        }

        private void RegisterMenuCommands()
        {
            AddMenuCommand(new ResultsMenuCommand(ShellContext));
            AddMenuCommand(new LaboratoriesMenuCommand(ShellContext));
            AddMenuCommand(new PatientsMenuCommand(ShellContext));
            AddMenuCommand(new NewsMenuCommand(ShellContext));
            AddMenuCommand(new ConfigurationMenuCommand(ShellContext));
            AddMenuCommand(new FaqMenuCommand(ShellContext));
            AddMenuCommand(new AboutMenuCommand(ShellContext));
            AddMenuCommand(new PrivacyPolicyMenuCommand(ShellContext));
            AddMenuCommand(new FeedbackMenuCommand(ShellContext));
        }

        /// <summary>
        /// A command without permission is never stored, so no id can reach it later.
        /// </summary>
        private void AddMenuCommand(IMainMenuCommand command)
        {
            if (command.IsPermissionGranted)
            {
                MenuCommands.Add(command);
            }
        }

        private IMainMenuCommand _currentCommand;

        /// <summary>
        /// Calls Leave on the active command, if there is one, and then forgets it.
        /// </summary>
        public void LeaveCurrentCommand()
        {
            _currentCommand?.Leave();
            _currentCommand = null;
        }

        /// <summary>
        /// Returns false when no permitted command accepts the id. The previous command is left
        /// first. The new one is stored as current before its Execute is awaited, and it receives
        /// the id with no extra options.
        /// </summary>
        public async Task<bool> TryExecuteCommand(string id)
        {
            var command = MenuCommands.FirstOrDefault(x => x.CanExecute(id));
            if (command == null)
            {
                return false;
            }

            LeaveCurrentCommand();
            _currentCommand = command;
            await command.Execute(new NavigationRequestOptions(id, null));
            return true;
        }

        /// <summary>
        /// Optional callback, awaited at the end of OnMenuItemSelected once the item has been
        /// executed.
        /// </summary>
        public Func<MainMenuItemModel, Task> MenuItemSelected { get; set; }

        /// <summary>
        /// Looks the id up in the flat list. Returns false when no item has it, otherwise awaits
        /// the item's OnSelected and returns true.
        /// </summary>
        public async Task<bool> SelectMenuItem(string menuItemId)
        {
            var menuItem = AllMenuItems.FirstOrDefault(x => x.Id == menuItemId);
            if (menuItem == null)
            {
                return false;
            }

            await menuItem.OnSelected();
            return true;
        }

        /// <summary>
        /// Requires ViewResults. It returns true as soon as the page has been handed to the shell,
        /// and it does not wait for the page to show.
        /// </summary>
        private bool GoToResultPage(ResultPageRequest resultPageRequest)
        {
            if (IsGranted(UserPermission.ViewResults))
            {
                var context = new StandaloneResultPageContext(resultPageRequest.ResultId);
                var resultPage = new ResultPage(context);

                ShellPage.SetPage(new NavigationPage(resultPage));
                return true;
            }

            return false;
        }

        /// <summary>
        /// Neither this nor GoToConfigurationPage checks permissions, and both always report
        /// success.
        /// </summary>
        private bool GoToNewsPage(NewsPageRequest newsPageRequest)
        {
            var newsDetailsPage = new NewsDetailsPage(newsPageRequest.NewsId);
            ShellPage.SetPage(new NavigationPage(newsDetailsPage));
            return true;
        }

        private bool GoToConfigurationPage(ConfigurationPageRequest configurationPageRequest)
        {
            var page = new ConfigurationPage(configurationPageRequest.SelectedTabType, true);
            ShellPage.SetPage(new NavigationPage(page));
            return true;
        }

        /// <summary>
        /// Clears one other selected item, which relies on at most one item being selected at a
        /// time. Only a top-level selection also collapses another expanded item, so picking a
        /// child keeps its parent group open. The item is marked selected before it runs, and the
        /// callback fires after.
        /// </summary>
        private async Task OnMenuItemSelected(MainMenuItemModel menuItem)
        {
            var selectedMenuItem = AllMenuItems.FirstOrDefault(x => x != menuItem && x.IsSelected);
            if (selectedMenuItem != null)
            { 
                selectedMenuItem.IsSelected = false;
            }

            if (menuItem.IsTopLevel)
            {
                var expandedMenuItem = AllMenuItems.FirstOrDefault(x => x != menuItem && x.IsExpanded);
                if (expandedMenuItem != null)
                {
                    expandedMenuItem.IsExpanded = false;
                }
            }

            menuItem.IsSelected = true;

            await ExecuteMenuItem(menuItem);

            if (MenuItemSelected != null)
            {
                await MenuItemSelected(menuItem);
            }
        }

        /// <summary>
        /// Accordion behaviour: expanding one item collapses the first other expanded item found.
        /// </summary>
        private void OnMenuItemExpanding(MainMenuItemModel menuItem)
        {
            var selectedMenuItem = AllMenuItems.FirstOrDefault(x => x != menuItem && x.IsExpanded);
            if (selectedMenuItem != null)
            {
                selectedMenuItem.IsExpanded = false;
            }
        }

        /// <summary>
        /// Checks the results permission again, because the command might be absent. It runs the
        /// command directly, not through TryExecuteCommand, so _currentCommand is left unchanged.
        /// The request's options and IsNested flag are passed along with the stored initial results
        /// id.
        /// </summary>
        private async Task<bool> GoToResultListPage(ResultListPageRequest request)
        {
            var command = MenuCommands.FirstOrDefault(x => x is ResultsMenuCommand);
            if (command == null || !command.IsPermissionGranted)
            {
                return false;
            }

            var options = new NavigationRequestOptions(InitialResultListMenuItemId, request.Options) 
            { 
                IsNested = request.IsNested 
            };
            await command.Execute(options);
            return true;
        }

        /// <summary>
        /// Re-read from local storage on every access. The stored view kind becomes a
        /// MainMenuItemId, and its enum name is used, which matches the ids that Add assigns
        /// through id.ToString().
        /// </summary>
        public string InitialResultListMenuItemId => ResultListViewKindConverter.ToMenuItemId(LocalstorageService.GetInitialResultListViewKind())
                                                                                .ToString();

        public async Task LogoutAndGoToLoginPage()
        {
            // Uses a default token, so the logout call cannot be cancelled from here.
            await AuthenticationService.Instance.Logout(default(CancellationToken));
            NavigationUtils.NavigateToLoginPage(false, null);
        }

        /// <summary>
        /// The results group is built only when ViewResults is granted. Groups are created with
        /// MainMenuItemId.None and get their automation id from the extra name argument.
        /// </summary>
        private void CreateMenu()
        {
            if (IsGranted(UserPermission.ViewResults))
            {
                var resultsContainer = Add(MainMenuItemId.None, AppResources.Results_Header, FontIcon.Poll, nameof(MainMenuItemId.Results));
                Add(resultsContainer, MainMenuItemId.ResultsToday, AppResources.Results_Today);
                Add(resultsContainer, MainMenuItemId.ResultsWeek, AppResources.Results_Week);
                Add(resultsContainer, MainMenuItemId.ResultsMonth, AppResources.Results_Month);
                Add(resultsContainer, MainMenuItemId.ResultsAll, AppResources.Results_All);
                Add(resultsContainer, MainMenuItemId.ResultsArchive, AppResources.Results_Archive);
            }

            Add(MainMenuItemId.Patients, AppResources.Patients_Header, FontIcon.Patients);
            Add(MainMenuItemId.Laboratories, AppResources.Laboratories_Header, FontIcon.Flask);
            Add(MainMenuItemId.News, AppResources.News, FontIcon.Newspaper);
            Add(MainMenuItemId.Settings, AppResources.Settings_Header, FontIcon.Cog);

            var helpContainer = Add(MainMenuItemId.None, AppResources.Help_Header, FontIcon.Question, nameof(MainMenuItemId.Help));
            Add(helpContainer, MainMenuItemId.About, AppResources.About);
            Add(helpContainer, MainMenuItemId.Faq, AppResources.Settings_Faq);
            Add(helpContainer, MainMenuItemId.Feedback, AppResources.Feedback);
            Add(helpContainer, MainMenuItemId.PrivacyPolicy, AppResources.Help_Privacypolicy);

            Add(MainMenuItemId.Logout, AppResources.Settings_Logout, FontIcon.SignOutAlt);
        }

        private MainMenuItemModel Add(MainMenuItemId id, string text, FontIcon? icon = null, string automationId = null)
        {
            return Add(null, TopMenuItems, id, text, icon, automationId);
        }

        private MainMenuItemModel Add(MainMenuItemModel parent, MainMenuItemId id, string text, FontIcon? icon = null)
        {
            return Add(parent, parent.Children, id, text, icon);
        }

        private MainMenuItemModel Add(MainMenuItemModel parent, IList<MainMenuItemModel> container, MainMenuItemId id, string text, FontIcon? icon = null, string automationId = null)
        {
            // None yields an empty Id. The automation id falls back to the supplied name, or to
            // empty. For example, Add(None, Help_Header, Question, "Help") gives Id "" and
            // AutomationId "Help", while Add(helpContainer, About, ...) gives "About" for both.
            var itemId = id != MainMenuItemId.None ? id.ToString() : "";
            var itemAutomationId = id != MainMenuItemId.None ? id.ToString() : (!string.IsNullOrWhiteSpace(automationId) ? automationId : "");
            
            var menuItem = new MainMenuItemModel(itemId)
            {
                AutomationId = itemAutomationId,
                Parent = parent,
                Icon = icon,
                Text = text,
                Selected = OnMenuItemSelected,
                Expanding = OnMenuItemExpanding
            };

            // Each item goes into both the flat list and its own container, so lookups and display
            // stay in step.
            AllMenuItems.Add(menuItem);
            container.Add(menuItem);
            return menuItem;
        }

        /// <summary>
        /// Logout is checked before the commands, so no command ever sees it. An id that matches
        /// neither a command nor a known page leaves the current screen as it is.
        /// </summary>
        public async Task ExecuteMenuItem(MainMenuItemModel item)
        {
            var menuItemId = item.Id;
            LeaveCurrentCommand();

            if (menuItemId == nameof(MainMenuItemId.Logout))
            {
                await LogoutAndGoToLoginPage();
                return;
            }

            var commandExecuted = await TryExecuteCommand(menuItemId);
            if (!commandExecuted)
            {
                var page = CreatePageById(menuItemId);
                if (page != null)
                {
                    await ShellPage.SetPageAndCloseMenu(page);
                }
            }
        }

        /// <summary>
        /// Only the two ids listed produce a page; any other id returns null. A popup is returned
        /// bare, and any other page is wrapped in a NavigationPage.
        /// </summary>
        internal Page CreatePageById(string pageId)
        {
            Page page = pageId switch
            {
                nameof(MainMenuItemId.RenewPassword) => new RenewPasswordPage(null),
                nameof(MainMenuItemId.SecondFactorAuthentication) => new SecondFactorAuthenticationPage(),
                _ => default
            };

            if (page != null)
            {
                return page is PopupPage ? page : new NavigationPage(page);
            }

            return null;
        }

        public Task<bool> OnPageByIdRequested(string pageId)
        {
            // The Results group has an empty Id, so SelectMenuItem could not find it; "Results" is
            // sent to the result list instead.
            if (pageId == nameof(MainMenuItemId.Results))
            {
                return GoToResultListPage(new ResultListPageRequest());
            }

            return SelectMenuItem(pageId);
        }

        public async Task<bool> OnPageRequested(AppShellPageRequest request)
        {
            // Dispatches on the request's runtime type and returns false for any type not listed.
            if (request is ResultPageRequest resultPageRequest)
            {
                return GoToResultPage(resultPageRequest);
            }
            else if (request is ResultListPageRequest resultListPageRequest)
            {
                return await GoToResultListPage(resultListPageRequest);
            }
            else if (request is NewsPageRequest newsPageRequest)
            {
                return GoToNewsPage(newsPageRequest);
            }
            else if (request is ConfigurationPageRequest configurationPageRequest)
            {
                return GoToConfigurationPage(configurationPageRequest);
            }
            else if (request is GenericPageRequest genericPageRequest)
            {
                var page = CreatePageById(genericPageRequest.PageId);
                if (page == null)
                {
                    // An unknown id in a generic request is treated as a programming error, not as
                    // a failed navigation.
                    throw new InvalidOperationException($"Unknown page ID '{genericPageRequest.PageId}' requested via a generic page request.");
                }

                // Popups open modally over the current page, while other pages replace it and
                // close the menu.
                if (page is PopupPage popupPage)
                {
                    await NavigationUtils.ShowModal(popupPage);
                }
                else
                {
                    await ShellPage.SetPageAndCloseMenu(page);
                }

                return true;
            }

            return false;
        }
    }
}
