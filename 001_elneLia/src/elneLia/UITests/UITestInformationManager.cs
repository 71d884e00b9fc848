/*
 * Answers value queries and commands sent by UI test automation. OnMessage counts IsBusy messages,
 * and GetValueForUITests reports from that count whether the app is busy. SetValueForUITests
 * dispatches on the identifier. It can set a property on the view model of the topmost popup or
 * current page, with the value decoded by UITestAutomationHelper. It can also flag a delay after
 * the next busy indicator popup, ask the app shell service for a page, or broadcast a message
 * through it.
 */
using Rg.Plugins.Popup.Services;
using System;
using System.Reflection;
using System.Linq;
using elneLia.Components;
using elneLia.Components.Services;
using elneLia.Utils;
using elneLia.Views;
using elneLia.ViewModels;
using elneLia.ViewModels.Validation;
using Xamarin.Forms;

namespace elneLia.UITests
{
    public sealed class UITestInformationManager
    {
        /// <summary>
        /// Counts open busy periods: each true IsBusy message adds one and each false removes one.
        /// Two true messages followed by one false leave 1, so the app still reports busy.
        /// </summary>
        int _busyStateCounter;

        public string GetIsBusy()
        {
            return _busyStateCounter > 0 ? "true" : "false";
        }

        public void OnMessage(object? sender, UITestInformationMessage message)
        {
            if (message.Id == "IsBusy")
            {
                // Unboxes Value as bool, so a non-bool Value throws InvalidCastException and a
                // null Value throws NullReferenceException.
                if ((bool)message.Value)
                    _busyStateCounter += 1;
                else
                    _busyStateCounter -= 1;
            }
        }

        /// <summary>
        /// Only "IsBusy" is recognised; null is treated as "", and every other identifier returns
        /// "".
        /// </summary>
        public string GetValueForUITests(string? identifier)
        {
            if (identifier == null)
                identifier = "";

            if (identifier == "IsBusy")
                return GetIsBusy();

            return "";
        }

        public void SetValueForUITests(string? identifier, string? value, string? dataType)
        {
            if (identifier == null)
                identifier = "";

            // The text after the prefix is the property name, for example
            // "SetCurrentPageViewModelProperty:Name" gives "Name".
            if (identifier.StartsWith("SetCurrentPageViewModelProperty:"))
            {
                object? viewModel = GetViewModelOfCurrentPage();
                if (viewModel == null)
                    throw new InvalidOperationException("There is no current page view model available.");

                string propertyNameText = identifier.Substring("SetCurrentPageViewModelProperty:".Length, identifier.Length - "SetCurrentPageViewModelProperty:".Length);
                // A null or empty value becomes null whatever the dataType; otherwise an unknown
                // or null dataType throws InvalidOperationException.
                object? propertyValue = UITestAutomationHelper.DeserializePrimitive(value, dataType);

                PropertyInfo? vmProperty = viewModel.GetType().GetProperty(propertyNameText);
                // A FormProperty is not replaced. The value goes into the existing instance
                // through SetValueObject with ValidationScenario.FullChange. If the getter returns
                // null, nothing is set. If no property has that name, the request is ignored
                // without error.
                if (vmProperty != null && typeof(FormProperty).IsAssignableFrom(vmProperty.PropertyType))
                {
                    if (vmProperty.GetValue(viewModel) is FormProperty formProperty)
                        formProperty.SetValueObject(propertyValue, ValidationScenario.FullChange);
                }
                else if (vmProperty != null)
                {
                    // Reflection throws ArgumentException if the decoded value's type doesn't fit
                    // the property.
                    vmProperty.SetValue(viewModel, propertyValue);
                }
            }
            else if (identifier == "AddDelayAfterNextBusyIndicatorPopup")
            {
                UITestHelper.AddDelayAfterNextBusyIndicatorPopup = true;
            }
            else if (identifier == "ForceOpenPage")
            {
                // value is asserted non-null and used as the page request text.
                DependencyService.Get<IAppShellService>().RequestPage(new GenericPageRequest(value!));
            }
            else if (identifier == "BroadcastMessage")
            {
                DependencyService.Get<IAppShellService>().BroadcastMessage(value!);
            }
            else
            {
                // Unlike GetValueForUITests, an unknown identifier here throws.
                throw new ArgumentException($"Unexpected identifier '{identifier}'.", nameof(identifier));
            }
        }

        /// <summary>
        /// Checks the last entry of the popup stack first. If it is not an AppPopupPage, it falls
        /// back to the shell's Detail page, unwrapping a NavigationPage to its CurrentPage. It
        /// returns null when no AppContentPage is found.
        /// </summary>
        public object? GetViewModelOfCurrentPage()
        {
            var popup = PopupNavigation.Instance.PopupStack.LastOrDefault() as AppPopupPage;
            if (popup != null)
                return popup.GetViewModelObject();

            if (Application.Current.MainPage is AppShellPage appShell)
            {
                Page? currentPage = appShell.Detail;
                if (currentPage is NavigationPage navigationPage)
                    currentPage = navigationPage.CurrentPage;

                if (currentPage is AppContentPage contentPage)
                    return contentPage.GetViewModelObject();
            }

            return null;
        }
    }
}
