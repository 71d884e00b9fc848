/*
 * Immutable record of a paging trigger: the item index, the page range to load, the trigger type
 * and the scroll direction. None uses index -1, the empty range, type None and an unknown
 * direction.
 */
namespace elneLia.Utils
{
	public readonly struct ListViewPagingTriggerInfo
	{
		public static readonly ListViewPagingTriggerInfo None = new ListViewPagingTriggerInfo(
			-1,
			ListViewPageRange.Empty,
			ListViewPagingTriggerType.None, 
			ListViewScrollDirection.Unknown);

		public ListViewPagingTriggerInfo(
			int itemIndex,
			ListViewPageRange pageRage,
			ListViewPagingTriggerType triggerType, 
			ListViewScrollDirection scrollDirection)
		{
			ItemIndex = itemIndex;
			PageRange = pageRage;
			TriggerType = triggerType;
			ScrollDirection = scrollDirection;
		}

		public int ItemIndex { get; }

		public ListViewPageRange PageRange { get; }

		public ListViewPagingTriggerType TriggerType { get; }

		internal ListViewScrollDirection ScrollDirection { get; }
	}
}
