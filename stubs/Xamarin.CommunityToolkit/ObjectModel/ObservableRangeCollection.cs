// Stands in for Xamarin.CommunityToolkit's ObservableRangeCollection<T>: an ObservableCollection that adds, removes and
// replaces whole ranges, a range added with one notification.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace Xamarin.CommunityToolkit.ObjectModel
{
    public class ObservableRangeCollection<T> : ObservableCollection<T>
    {
        public ObservableRangeCollection()
        {
        }

        public ObservableRangeCollection(IEnumerable<T> collection) : base(collection)
        {
        }

        /// <summary>
        /// Adds the items at the end. Add raises one Add notification carrying all of them; Reset raises one Reset.
        /// </summary>
        public void AddRange(IEnumerable<T> collection, NotifyCollectionChangedAction notificationMode = NotifyCollectionChangedAction.Add)
        {
            if (notificationMode != NotifyCollectionChangedAction.Add && notificationMode != NotifyCollectionChangedAction.Reset)
                throw new ArgumentException("Mode must be either Add or Reset for AddRange.", nameof(notificationMode));
            if (collection == null)
                throw new ArgumentNullException(nameof(collection));

            CheckReentrancy();

            var added = collection.ToList();
            if (added.Count == 0)
                return;

            var startIndex = Count;
            foreach (var item in added)
                Items.Add(item);

            RaiseCountAndIndexerChanged();
            if (notificationMode == NotifyCollectionChangedAction.Reset)
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            else
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, added, startIndex));
        }

        /// <summary>
        /// Removes the first occurrence of each item. Reset raises one Reset; Remove raises one Remove per removed item.
        /// </summary>
        public void RemoveRange(IEnumerable<T> collection, NotifyCollectionChangedAction notificationMode = NotifyCollectionChangedAction.Reset)
        {
            if (notificationMode != NotifyCollectionChangedAction.Remove && notificationMode != NotifyCollectionChangedAction.Reset)
                throw new ArgumentException("Mode must be either Remove or Reset for RemoveRange.", nameof(notificationMode));
            if (collection == null)
                throw new ArgumentNullException(nameof(collection));

            CheckReentrancy();

            var toRemove = collection.ToList();
            // In Remove mode the library raises a single Remove notification carrying all removed
            // items, without an index; this stub raises one per removed item, each with its index.
            if (notificationMode == NotifyCollectionChangedAction.Remove)
            {
                foreach (var item in toRemove)
                {
                    var index = Items.IndexOf(item);
                    if (index < 0)
                        continue;

                    Items.RemoveAt(index);
                    RaiseCountAndIndexerChanged();
                    OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, item, index));
                }
                return;
            }

            var changed = false;
            foreach (var item in toRemove)
                changed |= Items.Remove(item);

            if (!changed)
                return;

            RaiseCountAndIndexerChanged();
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        /// <summary>
        /// Clears the collection and fills it with the items, with one Reset notification.
        /// </summary>
        public void ReplaceRange(IEnumerable<T> collection)
        {
            if (collection == null)
                throw new ArgumentNullException(nameof(collection));

            CheckReentrancy();

            var items = collection.ToList();
            Items.Clear();
            foreach (var item in items)
                Items.Add(item);

            // The library raises no Reset when the collection was empty both before and after;
            // this stub always raises one, even when replacing an empty collection with nothing.
            RaiseCountAndIndexerChanged();
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        void RaiseCountAndIndexerChanged()
        {
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
        }
    }
}
