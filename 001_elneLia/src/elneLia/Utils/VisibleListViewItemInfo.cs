/*
 * Immutable pair of a group index and an item index; the constructor's rowIndex argument becomes
 * ItemIndex.
 */
namespace elneLia.Utils
{
    public readonly struct VisibleListViewItemInfo
    {
        public VisibleListViewItemInfo(int groupIndex, int rowIndex)
        {
            GroupIndex = groupIndex;
            ItemIndex = rowIndex;
        }

        public int GroupIndex { get; }
        public int ItemIndex { get; }
    }
}
