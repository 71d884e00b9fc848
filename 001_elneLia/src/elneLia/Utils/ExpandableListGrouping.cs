/*
 * A list group that can collapse. Collapsing copies every current item into a shelf and empties
 * the group. Expanding appends the shelved items back with an Add notification and then empties
 * the shelf. The override hook runs after this shelving step.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using Xamarin.Forms;

namespace elneLia.Utils
{
	public class ExpandableListGrouping<TItem> : ListGrouping<TItem>
	{
		List<TItem> _shelvedItems;

		public ExpandableListGrouping(bool isExpanded = true)
			: this(new TItem[0], isExpanded)
		{
		}

		bool _isExpanded = true;

		public ExpandableListGrouping(IEnumerable<TItem> items, bool isExpanded = true)
			: base(items)
		{
			ToggleExpandedCommand = new Command(() => IsExpanded = !IsExpanded);
			// _isExpanded starts true, so passing false here shelves the items the base
			// constructor just added, while passing true changes nothing.
			IsExpanded = isExpanded;
		}

		public bool IsExpanded
		{
			get => _isExpanded;
			set
			{
				if (SetProperty(ref _isExpanded, value))
				{
					if (_isExpanded) UnshelveItems();
					else ShelveItems();
					OnIsExpandedChanged();
				}
			}
		}

		protected virtual void OnIsExpandedChanged()
		{
		}

		public Command ToggleExpandedCommand { get; }

		public IReadOnlyList<TItem> ShelvedItems => _shelvedItems ?? (IReadOnlyList<TItem>)new TItem[0];

		void ShelveItems()
		{
			if (_shelvedItems == null)
				_shelvedItems = new List<TItem>(Count);

			_shelvedItems.Clear();
			_shelvedItems.AddRange(Items);
			Clear();
		}

		void UnshelveItems()
		{
			if (_shelvedItems == null)
				return;

			AddRange(_shelvedItems, NotifyCollectionChangedAction.Add);
			_shelvedItems.Clear();
		}
	}
}
