/*
 * Division with a fixed icon and text. SetAutomationId sets the inherited AutomationId and returns
 * this, so it can be chained after UIList.Property.
 */
using elneLia.Utils;

namespace elneLia.ViewModels.UIItems
{
    public sealed class UIProperty : UIDivision
    {
        public UIProperty(FontIcon? icon, string text)
        {
            Icon = icon;
            Text = text;
        }

        public FontIcon? Icon { get; }

        public string Text { get; }

        public UIProperty SetAutomationId(string automationId)
        {
            AutomationId = automationId;
            return this;
        }
    }
}
