/*
 * An observable collection tagged with a key, filled once from the given items.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace elneLia.Models
{
	public class Grouping<K, T> : ObservableCollection<T>
	{
		public K Key { get; private set; }

		public Grouping(K key, IEnumerable<T> items)
		{
			Key = key;
			// Adding through Items raises no change notifications during construction.
			foreach (var item in items)
				this.Items.Add(item);
		}
	}
}
