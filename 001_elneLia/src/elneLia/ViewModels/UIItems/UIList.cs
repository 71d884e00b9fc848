/*
 * Titled group of UI items with an optional icon. Div and Property create a child, append it to
 * Items in call order and return the child so the caller can fill it.
 */
using System.Collections.Generic;
using elneLia.Utils;

namespace elneLia.ViewModels.UIItems
{
    public sealed class UIList : UIItem
    {
        public FontIcon? Icon { get; set; }

        public string Text { get; set; }

        public UIDivision Div()
            => Add(new UIDivision());

        public UIProperty Property(FontIcon? icon, string text)
            => Add(new UIProperty(icon, text));

        TItem Add<TItem>(TItem item)
            where TItem : UIItem
        {
            Items.Add(item);
            return item;
        }

        public List<UIItem> Items { get; } = new List<UIItem>();
    }
}
