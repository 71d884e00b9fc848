// Stands in for PanCardView's ItemAppearedEventArgs: which card came into view.
namespace PanCardView.EventArgs
{
    public class ItemAppearedEventArgs : System.EventArgs
    {
        public ItemAppearedEventArgs(int index, object item)
        {
            Index = index;
            Item = item;
        }

        public int Index { get; }

        public object Item { get; }
    }
}
