// Stands in for PanCardView's ItemAppearedEventArgs: which card came into view.
namespace PanCardView.EventArgs
{
    public class ItemAppearedEventArgs : System.EventArgs
    {
        public ItemAppearedEventArgs(int index)
        {
            Index = index;
        }

        public int Index { get; }
    }
}
