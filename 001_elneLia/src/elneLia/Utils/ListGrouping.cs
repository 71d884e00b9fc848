/*
 * Base collection for a list group. It is filled from the constructor's items with an Add
 * notification. SetProperty assigns a field, runs onChanged, then raises PropertyChanged, but only
 * when the value differs.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.CommunityToolkit.ObjectModel;

namespace elneLia.Utils
{
	public abstract class ListGrouping<TItem> : ObservableRangeCollection<TItem>
	{
		public ListGrouping(IEnumerable<TItem> items)
		{
			AddRange(items, NotifyCollectionChangedAction.Add);
		}

		/// <summary>
		/// Exposes the inner list, and edits made through it raise no collection notifications.
		/// </summary>
		public new IList<TItem> Items => base.Items;

		public bool IsSkeleton { get; set; }

		protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = "", Action onChanged = null)
		{
			if (EqualityComparer<T>.Default.Equals(field, value))
				return false;

			field = value;
			onChanged?.Invoke();
			OnPropertyChanged(new PropertyChangedEventArgs(propertyName));

			return true;
		}
	}
}
