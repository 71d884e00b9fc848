/*
 * List view model of UI items. Div and List create the item, append it to Items in call order and
 * return it for further building.
 */
using elneLia.Utils;

namespace elneLia.ViewModels.UIItems
{
    public sealed class UIItemListViewModel : ListViewModel<UIItem>
    {
        public UIDivision Div()
            => Add(new UIDivision());

        public UIList List(FontIcon icon, string header)
            => Add(new UIList { Icon = icon, Text = header });

        TItem Add<TItem>(TItem item)
            where TItem : UIItem
        {
            Items.Add(item);
            return item;
        }
    }
}
