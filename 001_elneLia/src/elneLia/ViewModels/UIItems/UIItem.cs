/*
 * Abstract base for every UI item, carrying only an automation identifier.
 */
namespace elneLia.ViewModels.UIItems
{
    public abstract class UIItem
    {
        protected UIItem()
        {
        }

        public string AutomationId { get; set; }
    }
}
