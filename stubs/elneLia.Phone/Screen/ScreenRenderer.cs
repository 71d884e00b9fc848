// Stands in for the phone's renderer (Xamarin.Forms.Platform.Android's page and view renderers): draws what a person
// would see as text, one line per element, nested elements indented, and numbers each element a person could use.
// Layers from the bottom: the main page (the flyout when it is open, else the detail; a navigation stack's top page; a
// tabbed page's tabs and its selected page), the popups, the snackbars, then the dialogs. Only the top layer's elements
// get numbers: a popup or a dialog covers what lies under it. Lists show a screenful of rows at a time; the rows
// shown get their Appearing (which is how a list asks for its next page), the rows scrolled away their Disappearing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using Acr.UserDialogs;
using PanCardView;
using Plugin.Fingerprint;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using ZXing.Net.Mobile.Forms;
using elneLia.Components;
using elneLia.Utils;
using CarouselView = Xamarin.Forms.CarouselView;

namespace elneLia.Phone.Screen
{
    /// <summary>
    /// Rebuilds the whole text and the numbered target list from the current element tree on every
    /// Render call, where Forms' platform renderers keep one native view per element and update it
    /// as properties change; between calls it keeps each list's scroll window and appeared rows and
    /// the views made from item templates.
    /// </summary>
    public sealed class ScreenRenderer
    {
        /// <summary>
        /// A screenful is twelve rows whatever their heights, where the platform's lists show as
        /// many rows as fit in their height.
        /// </summary>
        public const int RowsPerScreen = 12;

        // A row tap reaches ItemTapped also when the list selects nothing.
        static readonly FieldInfo ItemTapped = typeof(ListView).GetField(nameof(ListView.ItemTapped), BindingFlags.Instance | BindingFlags.NonPublic);

        static readonly PropertyInfo IsPlatformEnabled = typeof(VisualElement).GetProperty("IsPlatformEnabled", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);

        readonly Phone _phone;
        readonly ConditionalWeakTable<ItemsView, Dictionary<object, View>> _itemViews = new ConditionalWeakTable<ItemsView, Dictionary<object, View>>();
        readonly ConditionalWeakTable<VisualElement, ListState> _lists = new ConditionalWeakTable<VisualElement, ListState>();
        StringBuilder _text;
        List<Target> _targets;
        bool _usable;

        public ScreenRenderer(Phone phone)
        {
            _phone = phone;
        }

        /// <summary>
        /// True when the last render showed list rows or elements for the first time (their Appearing, or what a page
        /// held back until it was on the screen, such as an alert, may start work).
        /// </summary>
        public bool Changed { get; private set; }

        /// <summary>
        /// Draws the screen; runs on the UI thread.
        /// </summary>
        public string Render(out IReadOnlyList<Target> targets)
        {
            _text = new StringBuilder();
            _targets = new List<Target>();
            Changed = false;
            targets = _targets;

            var app = Application.Current;
            if (app == null)
            {
                Line(0, "(no app is loaded)");
                return _text.ToString();
            }
            if (_phone.InBackground)
            {
                Line(0, "(the app is in the background; resume brings it back)");
                return _text.ToString();
            }

            var dialogs = _phone.OpenDialogs;
            var fingerprint = FingerprintDevice.Prompt;
            var login = UserDialogs.LoginPrompt;
            var dialogOpen = dialogs.Count > 0 || fingerprint != null || login != null;
            var popups = PopupNavigation.Instance.PopupStack;

            _usable = popups.Count == 0 && !dialogOpen;
            var page = app.MainPage?.Navigation.ModalStack.LastOrDefault() ?? app.MainPage;
            if (page == null)
                Line(0, "(no page)");
            else
            {
                FitToScreen(page);
                RenderPage(page, 0);
            }

            for (var i = 0; i < popups.Count; i++)
            {
                var popup = popups[i];
                _usable = i == popups.Count - 1 && !dialogOpen;
                FitToScreen(popup);
                Line(0, "== popup " + PageName(popup));
                Line(1, "outside the popup" + (popup.CloseWhenBackgroundIsClicked ? " (closes it)" : ""),
                    new Target("outside the popup") { Tap = async () => await popup.SendBackgroundClick() });
                RenderPage(popup, 1);
            }

            _usable = !dialogOpen;
            foreach (var snackBar in SnackBars.Shown)
            {
                Line(0, "== snackbar " + Q(snackBar.Message));
                foreach (var action in snackBar.Actions)
                    Line(1, "action " + Q(action.Text), new Target("snackbar action " + action.Text) { Tap = async () => await snackBar.InvokeActionAsync(action) });
            }

            for (var i = 0; i < dialogs.Count; i++)
            {
                _usable = i == dialogs.Count - 1 && fingerprint == null && login == null;
                RenderDialog(dialogs[i]);
            }
            if (fingerprint != null)
            {
                _usable = login == null;
                Line(0, "== fingerprint prompt " + Q(fingerprint.Title) + " " + Q(fingerprint.Reason) + " (finger ok|fail|cancel)");
                Line(1, "button " + Q(fingerprint.CancelTitle ?? "Cancel"), new Target("fingerprint cancel") { Tap = () => FingerprintDevice.Answer(FingerprintAnswer.Cancel) });
            }
            if (login != null)
            {
                _usable = true;
                Line(0, "== login dialog " + Q(login.Config.Title));
                Line(1, "entry " + Q(login.LoginText) + Placeholder(login.Config.LoginPlaceholder), new Target("login name") { Type = text => login.LoginText = text });
                Line(1, "entry " + Q(new string('•', login.Password.Length)) + Placeholder(login.Config.PasswordPlaceholder), new Target("login password") { Type = text => login.Password = text });
                Line(1, "button " + Q(login.Config.OkText ?? "OK"), new Target("login ok") { Tap = login.Ok });
                Line(1, "button " + Q(login.Config.CancelText ?? "Cancel"), new Target("login cancel") { Tap = login.Cancel });
            }
            return _text.ToString();
        }

        void RenderDialog(object dialog)
        {
            switch (dialog)
            {
                case AlertArguments alert:
                    Line(0, "== alert " + Q(alert.Title) + " " + Q(alert.Message));
                    if (alert.Accept != null)
                        Line(1, "button " + Q(alert.Accept), new Target("alert " + alert.Accept) { Tap = () => _phone.AnswerDialog(alert, true) });
                    if (alert.Cancel != null)
                        Line(1, "button " + Q(alert.Cancel), new Target("alert " + alert.Cancel) { Tap = () => _phone.AnswerDialog(alert, false) });
                    break;
                case ActionSheetArguments sheet:
                    Line(0, "== action sheet " + Q(sheet.Title));
                    if (sheet.Destruction != null)
                        Line(1, "button " + Q(sheet.Destruction), new Target("sheet " + sheet.Destruction) { Tap = () => _phone.AnswerDialog(sheet, sheet.Destruction) });
                    foreach (var button in sheet.Buttons ?? Enumerable.Empty<string>())
                        Line(1, "button " + Q(button), new Target("sheet " + button) { Tap = () => _phone.AnswerDialog(sheet, button) });
                    if (sheet.Cancel != null)
                        Line(1, "button " + Q(sheet.Cancel), new Target("sheet " + sheet.Cancel) { Tap = () => _phone.AnswerDialog(sheet, sheet.Cancel) });
                    break;
            }
        }

        /// <summary>
        /// A page on the screen is laid out to the screen's size, as the platform does when it shows it.
        /// </summary>
        void FitToScreen(Page page)
        {
            var screen = Device.Info.ScaledScreenSize;
            Enable(page);
            if (page.Bounds.Size != screen)
                page.Layout(new Rectangle(Point.Zero, screen));
        }

        /// <summary>
        /// An element gets a renderer when it is first shown: from then on Forms treats it as on the platform (it measures,
        /// and a page sends the alerts it held back).
        /// </summary>
        void Enable(VisualElement element)
        {
            if ((bool)IsPlatformEnabled.GetValue(element))
                return;
            // A scroll view's renderer answers a ScrollToAsync request once it has scrolled.
            if (element is ScrollView scrollView)
                scrollView.ScrollToRequested += (s, e) => ((IScrollViewController)scrollView).SendScrollFinished();
            IsPlatformEnabled.SetValue(element, true);
            Changed = true;
        }

        void RenderPage(Page page, int indent)
        {
            Enable(page);
            switch (page)
            {
                case FlyoutPage flyout:
                    if (flyout.IsPresented)
                    {
                        Line(indent, "≡ menu (open)");
                        RenderPage(flyout.Flyout, indent + 1);
                    }
                    else if (flyout.Detail != null)
                        RenderPage(flyout.Detail, indent);
                    RenderToolbar(page, indent);
                    break;
                case NavigationPage navigation:
                    var current = navigation.CurrentPage;
                    if (current == null)
                        break;
                    if (NavigationPage.GetHasNavigationBar(current))
                    {
                        if (navigation.StackDepth > 1 && NavigationPage.GetHasBackButton(current))
                            Line(indent, "‹ back");
                        var titleView = NavigationPage.GetTitleView(current);
                        if (titleView != null)
                            RenderView(titleView, indent);
                    }
                    RenderPage(current, indent);
                    RenderToolbar(page, indent);
                    break;
                case TabbedPage tabbed:
                    Line(indent, "# " + PageName(tabbed));
                    foreach (var child in tabbed.Children)
                    {
                        var tab = child;
                        Line(indent, "tab " + Q(tab.Title) + (tab == tabbed.CurrentPage ? " (selected)" : ""),
                            new Target("tab " + tab.Title) { Tap = () => tabbed.CurrentPage = tab });
                    }
                    RenderToolbar(page, indent);
                    if (tabbed.CurrentPage != null)
                        RenderPage(tabbed.CurrentPage, indent + 1);
                    break;
                case ContentPage content:
                    Line(indent, "# " + PageName(content));
                    RenderToolbar(page, indent);
                    if (content is ZXingScannerPage scanner)
                        Line(indent + 1, "camera " + (scanner.IsScanning && scanner.IsAnalyzing ? "reading codes (scan CODE)" : "not reading codes"));
                    if (content.Content != null)
                        RenderView(content.Content, indent + 1);
                    break;
                default:
                    Line(indent, "# " + PageName(page));
                    RenderToolbar(page, indent);
                    foreach (var child in ((IElementController)page).LogicalChildren)
                        RenderElement(child, indent + 1);
                    break;
            }
        }

        void RenderToolbar(Page page, int indent)
        {
            foreach (var item in page.ToolbarItems)
            {
                var text = item.Text ?? (item.IconImageSource as FileImageSource)?.File ?? "(icon)";
                var controller = (IMenuItemController)item;
                Line(indent, "toolbar " + Q(text) + (item.IsEnabled ? "" : " (disabled)"),
                    item.IsEnabled ? new Target("toolbar " + text) { Tap = controller.Activate } : null);
            }
        }

        void RenderElement(Element element, int indent)
        {
            switch (element)
            {
                case Page page:
                    RenderPage(page, indent);
                    break;
                case View view:
                    RenderView(view, indent);
                    break;
                case Cell cell:
                    RenderCell(cell, indent, null, "cell");
                    break;
            }
        }

        void RenderView(View view, int indent)
        {
            if (!view.IsVisible)
                return;
            Enable(view);

            var tap = TapOf(view);
            var longPress = LongPressOf(view);
            var enabled = Enabled(view);
            Target Own(string label) => enabled && (tap != null || longPress != null) ? new Target(label) { Tap = tap, LongPress = longPress } : null;
            var disabled = enabled ? "" : " (disabled)";

            switch (view)
            {
                case Label label:
                    Line(indent, Q(LabelText(label)) + (longPress != null ? " (long press)" : "") + (tap != null || longPress != null ? disabled : ""),
                        Own("label " + LabelText(label)));
                    RenderSpanLinks(label, indent + 1, enabled);
                    return;
                case Button button:
                    Line(indent, "button " + Q(button.Text) + disabled,
                        enabled ? new Target("button " + button.Text) { Tap = ((IButtonController)button).SendClicked, LongPress = longPress } : null);
                    return;
                case ImageButton imageButton:
                    Line(indent, "image button " + ImageName(imageButton.Source) + disabled,
                        enabled ? new Target("image button") { Tap = ((IButtonController)imageButton).SendClicked, LongPress = longPress } : null);
                    return;
                case Entry entry:
                    Line(indent, "entry " + Q(entry.IsPassword ? new string('•', (entry.Text ?? "").Length) : entry.Text) + Placeholder(entry.Placeholder) + disabled,
                        enabled && !entry.IsReadOnly ? new Target("entry") { Type = text => _phone.TypeInto(entry, text), Tap = () => { _phone.Focus(entry); tap?.Invoke(); } } : Own("entry"));
                    return;
                case Editor editor:
                    Line(indent, "editor " + Q(editor.Text) + Placeholder(editor.Placeholder) + disabled,
                        enabled && !editor.IsReadOnly ? new Target("editor") { Type = text => _phone.TypeInto(editor, text), Tap = () => { _phone.Focus(editor); tap?.Invoke(); } } : Own("editor"));
                    return;
                case SearchBar searchBar:
                    Line(indent, "search " + Q(searchBar.Text) + Placeholder(searchBar.Placeholder) + disabled,
                        enabled ? new Target("search") { Type = text => _phone.TypeInto(searchBar, text), Tap = () => { _phone.Focus(searchBar); tap?.Invoke(); } } : null);
                    return;
                case Switch toggle:
                    // As a platform's switch does, the value is set from the renderer: a one-way binding stays in place.
                    Action flip = () => ((IElementController)toggle).SetValueFromRenderer(Switch.IsToggledProperty, !toggle.IsToggled);
                    Line(indent, "switch " + (toggle.IsToggled ? "on" : "off") + disabled,
                        enabled ? new Target("switch") { Toggle = flip, Tap = flip } : null);
                    return;
                case CheckBox checkBox:
                    Line(indent, "checkbox " + (checkBox.IsChecked ? "[x]" : "[ ]") + disabled,
                        enabled ? new Target("checkbox") { Toggle = () => checkBox.IsChecked = !checkBox.IsChecked, Tap = () => checkBox.IsChecked = !checkBox.IsChecked } : null);
                    return;
                case RadioButton radio:
                    var radioView = radio.Content as View;
                    Line(indent, "radio " + (radio.IsChecked ? "(•)" : "( )") + (radioView == null ? " " + Q(radio.ContentAsString()) : "") + disabled,
                        enabled ? new Target("radio") { Tap = () => radio.IsChecked = true, Toggle = () => radio.IsChecked = true } : null);
                    if (radioView != null)
                        RenderView(radioView, indent + 1);
                    return;
                case Picker picker:
                    Line(indent, "picker " + Q(picker.SelectedIndex >= 0 && picker.SelectedIndex < picker.Items.Count ? picker.Items[picker.SelectedIndex] : null)
                        + Placeholder(picker.Title) + " items: " + string.Join(" | ", picker.Items) + disabled,
                        enabled ? new Target("picker") { Pick = choice => Pick(picker, choice) } : null);
                    return;
                case DatePicker datePicker:
                    Line(indent, "date " + datePicker.Date.ToString("yyyy-MM-dd") + disabled,
                        enabled ? new Target("date picker") { Date = date => datePicker.Date = date } : null);
                    return;
                case TimePicker timePicker:
                    // Time pickers, sliders and steppers get no number and no disabled mark, so
                    // their values cannot be changed from here, while the platform's controls take
                    // a person's input.
                    Line(indent, "time " + timePicker.Time.ToString(@"hh\:mm"));
                    return;
                case Slider slider:
                    Line(indent, "slider " + slider.Value + " of " + slider.Minimum + ".." + slider.Maximum);
                    return;
                case Stepper stepper:
                    Line(indent, "stepper " + stepper.Value);
                    return;
                case ActivityIndicator indicator:
                    if (indicator.IsRunning)
                        Line(indent, "(busy)");
                    return;
                case ProgressBar progress:
                    Line(indent, "progress " + Math.Round(progress.Progress * 100) + "%");
                    return;
                case Image image:
                    Line(indent, "image " + ImageName(image.Source), Own("image"));
                    return;
                case WebView web:
                    Line(indent, "web " + WebText(web.Source), Own("web"));
                    return;
                case BoxView _:
                    return;
                case Xamarin.Forms.Shapes.Ellipse _:
                    Line(indent, "dot");
                    return;
                case ListView list:
                    RenderList(list, indent);
                    return;
                case CarouselView carousel:
                    RenderCarousel(carousel, indent);
                    return;
                case ItemsView items:
                    RenderItems(items, indent);
                    return;
                case CardsView cards:
                    Line(indent, "carousel " + (cards.ItemsCount == 0 ? "empty" : (cards.SelectedIndex + 1) + "/" + cards.ItemsCount) + " (tap: next)",
                        cards.ItemsCount > 1 ? new Target("carousel") { Tap = cards.MoveNext } : null);
                    if (cards.Content != null)
                        RenderView(cards.Content, indent + 1);
                    return;
                case RefreshView refresh:
                    Line(indent, "pull to refresh" + (refresh.IsRefreshing ? " (refreshing)" : ""),
                        refresh.IsEnabled && !refresh.IsRefreshing ? new Target("refresh") { Scroll = up => { if (up) refresh.IsRefreshing = true; } } : null);
                    if (refresh.Content != null)
                        RenderView(refresh.Content, indent + 1);
                    return;
            }

            var childIndent = indent;
            if (tap != null || longPress != null)
            {
                Line(indent, "tap area " + Q(FirstText(view)) + (longPress != null ? " (long press)" : "") + disabled, Own("tap area"));
                childIndent = indent + 1;
            }
            foreach (var child in ((IElementController)view).LogicalChildren)
                RenderElement(child, childIndent);
        }

        void RenderSpanLinks(Label label, int indent, bool enabled)
        {
            if (label.FormattedText == null)
                return;
            foreach (var span in label.FormattedText.Spans)
            {
                var taps = span.GestureRecognizers.OfType<TapGestureRecognizer>().ToList();
                if (taps.Count > 0)
                    Line(indent, "link " + Q(span.Text) + (enabled ? "" : " (disabled)"),
                        enabled ? new Target("link " + span.Text) { Tap = () => taps.ForEach(g => g.SendTapped(label)) } : null);
            }
        }

        void RenderList(ListView list, int indent)
        {
            var controller = (IListViewController)list;
            var rows = new List<(Cell cell, int group, int index, bool header)>();
            var templated = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            if (list.IsGroupingEnabled)
            {
                for (var g = 0; g < templated.Count; g++)
                {
                    var group = templated.GetGroup(g);
                    rows.Add((group.HeaderContent, g, -1, true));
                    for (var i = 0; i < group.Count; i++)
                        rows.Add((group[i], g, i, false));
                }
            }
            else
            {
                for (var i = 0; i < templated.Count; i++)
                    rows.Add((templated[i], -1, i, false));
            }

            var state = _lists.GetOrCreateValue(list);
            state.Clamp(rows.Count);
            // The list renderer tells the view model which flat positions (group headers included) are on the screen.
            if (list is AppListView appList)
                appList.VisibleItemInfosRequested = () => VisiblePositions(list, state);
            var canRefresh = list.IsPullToRefreshEnabled && controller.RefreshAllowed && !list.IsRefreshing;
            Line(indent, "list" + Window(state, rows.Count) + (list.IsRefreshing ? " (refreshing)" : ""),
                rows.Count > RowsPerScreen || canRefresh ? new Target("list") { Scroll = up => ScrollList(list, state, rows.Count, up, canRefresh) } : null);

            if (controller.HeaderElement is View header)
                RenderView(header, indent + 1);

            var shown = new HashSet<Cell>();
            foreach (var (cell, group, index, isHeader) in rows.Skip(state.Offset).Take(RowsPerScreen))
            {
                if (cell == null)
                    continue;
                if (cell.Parent == null)
                    cell.Parent = list;
                shown.Add(cell);
                if (isHeader)
                {
                    RenderCell(cell, indent + 1, null, "group");
                    continue;
                }
                var viewOfCell = (cell as ViewCell)?.View;
                var press = viewOfCell != null ? ShortPressOf(viewOfCell) : null;
                var rowTap = press ?? (group >= 0 ? () => list.NotifyRowTapped(group, index, cell) : (Action)(() => list.NotifyRowTapped(index, cell)));
                var usable = cell.IsEnabled && (list.SelectionMode != ListViewSelectionMode.None || ItemTapped.GetValue(list) != null) || press != null || viewOfCell != null && LongPressOf(viewOfCell) != null;
                var rowTarget = usable && Enabled(list)
                    ? new Target("row " + (index + 1)) { Tap = rowTap, LongPress = viewOfCell != null ? LongPressOf(viewOfCell) : null }
                    : null;
                RenderCell(cell, indent + 1, rowTarget, "row " + (index + 1) + (usable && rowTarget == null ? " (disabled)" : ""));
            }
            foreach (var gone in state.Appeared.Where(c => !shown.Contains(c)).ToList())
            {
                state.Appeared.Remove(gone);
                controller.SendCellDisappearing(gone);
            }
            foreach (var appeared in shown.Where(c => !state.Appeared.Contains(c)).ToList())
            {
                state.Appeared.Add(appeared);
                controller.SendCellAppearing(appeared);
                Changed = true;
            }

            if (controller.FooterElement is View footer)
                RenderView(footer, indent + 1);
        }

        static IReadOnlyList<VisibleListViewItemInfo> VisiblePositions(ListView list, ListState state)
        {
            var templated = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            var count = list.IsGroupingEnabled ? Enumerable.Range(0, templated.Count).Sum(g => templated.GetGroup(g).Count + 1) : templated.Count;
            return Enumerable.Range(state.Offset, Math.Max(0, Math.Min(RowsPerScreen, count - state.Offset)))
                .Select(position => new VisibleListViewItemInfo(0, position)).ToList();
        }

        void ScrollList(ListView list, ListState state, int count, bool up, bool canRefresh)
        {
            if (up && state.Offset == 0)
            {
                if (canRefresh)
                    ((IListViewController)list).SendRefreshing();
                return;
            }
            state.Offset += up ? -RowsPerScreen : RowsPerScreen;
            state.Clamp(count);
            // ScrollY counts each row as 60 units whatever its real height, and ScrollX is always
            // 0: moving from offset 12 to 24 reports 1440, where the platform reports the distance
            // the list really moved.
            list.SendScrolled(new ScrolledEventArgs(0, state.Offset * 60));
        }

        void RenderCell(Cell cell, int indent, Target target, string name)
        {
            switch (cell)
            {
                case SwitchCell switchCell:
                    Line(indent, name + ": " + Q(switchCell.Text) + " switch " + (switchCell.On ? "on" : "off"),
                        new Target("switch") { Toggle = () => switchCell.On = !switchCell.On, Tap = () => switchCell.On = !switchCell.On });
                    break;
                case EntryCell entryCell:
                    Line(indent, name + ": " + Q(entryCell.Label) + " entry " + Q(entryCell.Text) + Placeholder(entryCell.Placeholder),
                        new Target("entry") { Type = text => entryCell.Text = text });
                    break;
                case TextCell textCell:
                    Line(indent, name + ": " + Q(textCell.Text) + (string.IsNullOrEmpty(textCell.Detail) ? "" : " " + Q(textCell.Detail)), target);
                    break;
                case ViewCell viewCell:
                    Line(indent, name + (target?.LongPress != null ? " (long press)" : ""), target);
                    if (viewCell.View != null)
                        RenderView(viewCell.View, indent + 1);
                    break;
                default:
                    Line(indent, name, target);
                    break;
            }
        }

        void RenderCarousel(CarouselView carousel, int indent)
        {
            var items = carousel.ItemsSource?.Cast<object>().ToList() ?? new List<object>();
            var position = Math.Max(0, Math.Min(carousel.Position, items.Count - 1));
            Line(indent, "carousel " + (items.Count == 0 ? "empty" : (position + 1) + "/" + items.Count) + " (tap: next)",
                items.Count > 1 ? new Target("carousel") { Tap = () => carousel.Position = carousel.Loop ? (position + 1) % items.Count : Math.Min(position + 1, items.Count - 1) } : null);
            if (items.Count > 0 && carousel.ItemTemplate != null)
                RenderView(ItemView(carousel, carousel.ItemTemplate, items[position]), indent + 1);
        }

        void RenderItems(ItemsView itemsView, int indent)
        {
            var selectable = itemsView as SelectableItemsView;
            var grouped = itemsView is GroupableItemsView groupable && groupable.IsGrouped;
            var structured = itemsView as StructuredItemsView;
            var rows = new List<(object item, bool header)>();
            foreach (var item in itemsView.ItemsSource?.Cast<object>() ?? Enumerable.Empty<object>())
            {
                if (grouped && item is IEnumerable group)
                {
                    rows.Add((item, true));
                    rows.AddRange(group.Cast<object>().Select(i => (i, false)));
                }
                else
                    rows.Add((item, false));
            }

            var state = _lists.GetOrCreateValue(itemsView);
            state.Clamp(rows.Count);
            Line(indent, "items" + Window(state, rows.Count),
                rows.Count > RowsPerScreen ? new Target("items") { Scroll = up => { state.Offset += up ? -RowsPerScreen : RowsPerScreen; state.Clamp(rows.Count); } } : null);

            if (structured != null)
                RenderHeaderOrFooter(itemsView, structured.Header, structured.HeaderTemplate, indent + 1);
            if (rows.Count == 0)
                RenderHeaderOrFooter(itemsView, itemsView.EmptyView, itemsView.EmptyViewTemplate, indent + 1);

            foreach (var (item, isHeader) in rows.Skip(state.Offset).Take(RowsPerScreen))
            {
                if (isHeader)
                {
                    var headerTemplate = ((GroupableItemsView)itemsView).GroupHeaderTemplate;
                    if (headerTemplate != null)
                        RenderView(ItemView(itemsView, headerTemplate, item), indent + 1);
                    else
                        Line(indent + 1, "group " + Q(item.ToString()));
                    continue;
                }
                if (itemsView.ItemTemplate == null)
                {
                    Line(indent + 1, "item " + Q(item?.ToString()), SelectTarget(selectable, item));
                    continue;
                }
                var view = ItemView(itemsView, itemsView.ItemTemplate, item);
                var target = SelectTarget(selectable, item);
                var selected = selectable != null && (selectable.SelectedItem == item || selectable.SelectedItems?.Contains(item) == true);
                if (target != null)
                {
                    Line(indent + 1, "item" + (selected ? " (selected)" : ""), target);
                    RenderView(view, indent + 2);
                }
                else
                    RenderView(view, indent + 1);
            }

            if (structured != null)
                RenderHeaderOrFooter(itemsView, structured.Footer, structured.FooterTemplate, indent + 1);
        }

        Target SelectTarget(SelectableItemsView selectable, object item)
        {
            if (selectable == null || selectable.SelectionMode == SelectionMode.None || !Enabled(selectable))
                return null;
            return new Target("item")
            {
                Tap = () =>
                {
                    if (selectable.SelectionMode == SelectionMode.Single)
                        selectable.SelectedItem = item;
                    else if (selectable.SelectedItems.Contains(item))
                        selectable.SelectedItems.Remove(item);
                    else
                        selectable.SelectedItems.Add(item);
                }
            };
        }

        void RenderHeaderOrFooter(ItemsView itemsView, object content, DataTemplate template, int indent)
        {
            if (template != null)
                RenderView(ItemView(itemsView, template, content), indent);
            else if (content is View view)
            {
                if (view.Parent == null)
                    view.Parent = itemsView;
                RenderView(view, indent);
            }
            else if (content != null)
                Line(indent, Q(content.ToString()));
        }

        /// <summary>
        /// The view made from the template for the item, made once and kept while the item is in the list.
        /// </summary>
        View ItemView(ItemsView itemsView, DataTemplate template, object item)
        {
            // Views are keyed by item, or by template when the item is null so that null items
            // share one view, and are never recycled, where the platform's collection view reuses
            // views as rows scroll out.
            var views = _itemViews.GetOrCreateValue(itemsView);
            var key = item ?? template;
            if (views.TryGetValue(key, out var view))
                return view;
            var chosen = template is DataTemplateSelector selector ? selector.SelectTemplate(item, itemsView) : template;
            var content = chosen.CreateContent();
            view = content as View ?? (content as ViewCell)?.View;
            view.BindingContext = item;
            view.Parent = itemsView;
            views[key] = view;
            return view;
        }

        /// <summary>
        /// An element takes input only while it and what holds it are enabled: a disabled layout or page keeps touches from
        /// what it holds, as the platform's renderers do. A page's title view lies in the navigation bar, outside the page.
        /// </summary>
        static bool Enabled(Element element)
        {
            for (Element inner = null; element != null; inner = element, element = element.Parent)
            {
                if (element is Page page && inner != null && NavigationPage.GetTitleView(page) == inner)
                    return true;
                if (element is VisualElement visual && !visual.IsEnabled)
                    return false;
            }
            return true;
        }

        Action TapOf(View view)
        {
            var taps = view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList();
            var press = ShortPressOf(view);
            if (taps.Count == 0)
                return press;
            return () =>
            {
                press?.Invoke();
                foreach (var tap in taps)
                    tap.SendTapped(view);
            };
        }

        Action ShortPressOf(Element element)
        {
            foreach (var handler in _phone.PressHandlers)
            {
                var action = handler.ShortPress(element);
                if (action != null)
                    return action;
            }
            return null;
        }

        Action LongPressOf(Element element)
        {
            foreach (var handler in _phone.PressHandlers)
            {
                var action = handler.LongPress(element);
                if (action != null)
                    return action;
            }
            return null;
        }

        static void Pick(Picker picker, string choice)
        {
            var index = picker.Items.ToList().FindIndex(i => string.Equals(i, choice, StringComparison.OrdinalIgnoreCase));
            if (index < 0 && int.TryParse(choice, out var position) && position >= 1 && position <= picker.Items.Count)
                index = position - 1;
            if (index < 0)
                throw new ArgumentException($"the picker has no item {Q(choice)}");
            picker.SelectedIndex = index;
        }

        void Line(int indent, string text, Target target = null)
        {
            _text.Append(' ', indent * 2);
            if (target != null && _usable)
            {
                _targets.Add(target);
                _text.Append('[').Append(_targets.Count).Append("] ");
            }
            _text.Append(text).Append('\n');
        }

        static string Window(ListState state, int count)
        {
            if (count == 0)
                return " (empty)";
            if (count <= RowsPerScreen)
                return " (" + count + ")";
            var last = Math.Min(count, state.Offset + RowsPerScreen);
            return " (" + (state.Offset + 1) + "-" + last + " of " + count + (last < count ? "; scroll for more" : "") + ")";
        }

        static string PageName(Page page)
            => (string.IsNullOrEmpty(page.Title) ? "" : Q(page.Title) + " ") + "[" + page.GetType().Name + "]";

        static string LabelText(Label label)
        {
            if (label.FormattedText != null)
                return string.Concat(label.FormattedText.Spans.Select(s => s.Text));
            return label.TextType == TextType.Html ? StripHtml(label.Text) : label.Text;
        }

        static string FirstText(Element element)
        {
            switch (element)
            {
                case Label label:
                    return label.IsVisible ? LabelText(label) : null;
                case Button button:
                    return button.Text;
                case VisualElement visual when !visual.IsVisible:
                    return null;
            }
            foreach (var child in ((IElementController)element).LogicalChildren)
            {
                var text = FirstText(child);
                if (!string.IsNullOrEmpty(text))
                    return text;
            }
            return null;
        }

        static string ImageName(ImageSource source)
        {
            switch (source)
            {
                case null:
                    return "(none)";
                case FileImageSource file:
                    return file.File;
                case UriImageSource uri:
                    return uri.Uri?.ToString();
                case FontImageSource font:
                    return "glyph " + Q(font.Glyph);
                default:
                    return source.GetType().Name;
            }
        }

        static string WebText(WebViewSource source)
        {
            switch (source)
            {
                case UrlWebViewSource url:
                    return url.Url;
                case HtmlWebViewSource html:
                    var text = StripHtml(html.Html);
                    return Q(text.Length > 120 ? text.Substring(0, 120) + "…" : text);
                default:
                    return "(empty)";
            }
        }

        static string StripHtml(string html)
        {
            if (html == null)
                return null;
            var text = Regex.Replace(html, @"<(script|style)[^>]*>.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<br\s*/?>|</p>|</div>|</li>", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<[^>]+>", "");
            text = System.Net.WebUtility.HtmlDecode(text);
            return Regex.Replace(text, @"[ \t]*\n\s*", "\n").Trim();
        }

        static string Placeholder(string placeholder) => string.IsNullOrEmpty(placeholder) ? "" : " (" + placeholder + ")";

        static string Q(string text) => "\"" + (text ?? "").Replace("\r", "").Replace("\n", "⏎") + "\"";

        sealed class ListState
        {
            public int Offset;
            public readonly HashSet<Cell> Appeared = new HashSet<Cell>();

            public void Clamp(int count)
            {
                Offset = Math.Max(0, Math.Min(Offset, ((count - 1) / RowsPerScreen) * RowsPerScreen));
            }
        }
    }
}
