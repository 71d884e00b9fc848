using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace elneLia.Utils
{
    /// <summary>
    /// An <see cref="ObservableCollection{T}"/> that adds, removes and replaces ranges of items with as few
    /// change notifications as possible. Its core steps are open to derived collections.
    /// </summary>
    public class BaseXctObservableRangeCollection<T> : ObservableCollection<T>
    {
        public BaseXctObservableRangeCollection()
        {
        }

        public BaseXctObservableRangeCollection(IEnumerable<T> collection)
            : base(collection)
        {
        }

        /// <summary>
        /// Adds the items to the end. <paramref name="notificationMode"/> is Add (one Add notification with
        /// all items) or Reset.
        /// </summary>
        public void AddRange(IEnumerable<T> collection, NotifyCollectionChangedAction notificationMode = NotifyCollectionChangedAction.Add)
        {
            if (notificationMode != NotifyCollectionChangedAction.Add && notificationMode != NotifyCollectionChangedAction.Reset)
                throw new ArgumentException("Mode must be either Add or Reset for AddRange.", nameof(notificationMode));
            if (collection == null)
                throw new ArgumentNullException(nameof(collection));

            CheckReentrancy();

            // Copied, so the caller may change its list after the call.
            var changedItems = new List<T>(collection);
            if (changedItems.Count == 0)
                return;

            var startingIndex = Count;
            AddRangeCore(changedItems);

            if (notificationMode == NotifyCollectionChangedAction.Reset)
                RaiseChangeNotificationEvents(NotifyCollectionChangedAction.Reset);
            else
                RaiseChangeNotificationEvents(NotifyCollectionChangedAction.Add, changedItems, startingIndex);
        }

        /// <summary>
        /// Removes the first occurrence of each item. <paramref name="notificationMode"/> is Remove (one
        /// Remove notification per removed item, with its index) or Reset (one notification if anything was
        /// removed).
        /// </summary>
        public void RemoveRange(IEnumerable<T> collection, NotifyCollectionChangedAction notificationMode = NotifyCollectionChangedAction.Reset)
        {
            if (notificationMode != NotifyCollectionChangedAction.Remove && notificationMode != NotifyCollectionChangedAction.Reset)
                throw new ArgumentException("Mode must be either Remove or Reset for RemoveRange.", nameof(notificationMode));
            if (collection == null)
                throw new ArgumentNullException(nameof(collection));

            CheckReentrancy();

            var itemsToRemove = new List<T>(collection);

            if (notificationMode == NotifyCollectionChangedAction.Reset)
            {
                var removedAny = false;
                foreach (var item in itemsToRemove)
                    removedAny |= Items.Remove(item);

                if (removedAny)
                    RaiseChangeNotificationEvents(NotifyCollectionChangedAction.Reset);
                return;
            }

            foreach (var item in itemsToRemove)
            {
                var index = Items.IndexOf(item);
                if (index < 0)
                    continue;

                Items.RemoveAt(index);
                RaiseChangeNotificationEvents(NotifyCollectionChangedAction.Remove, new List<T> { item }, index);
            }
        }

        /// <summary>
        /// Clears the collection and adds the items, with a single Reset notification.
        /// </summary>
        public void ReplaceRange(IEnumerable<T> collection)
        {
            if (collection == null)
                throw new ArgumentNullException(nameof(collection));

            var newItems = new List<T>(collection);

            PerformResetOperation(() =>
            {
                Items.Clear();
                AddRangeCore(newItems);
            });
        }

        /// <summary>
        /// Adds the items without any notification.
        /// </summary>
        protected void AddRangeCore(IList<T> items)
        {
            foreach (var item in items)
                Items.Add(item);
        }

        /// <summary>
        /// Inserts the items at <paramref name="index"/> without any notification.
        /// </summary>
        protected void InsertRangeCore(int index, IList<T> items)
        {
            if (index < 0 || index > Items.Count)
                throw new ArgumentOutOfRangeException(nameof(index));

            for (int i = 0; i < items.Count; i++)
                Items.Insert(index + i, items[i]);
        }

        /// <summary>
        /// Removes <paramref name="count"/> items (all up to the end if null) from <paramref name="index"/>
        /// without any notification.
        /// </summary>
        protected void RemoveRangeCore(int index, int? count = default)
        {
            if (index < 0 || index > Items.Count)
                throw new ArgumentOutOfRangeException(nameof(index));

            var removeCount = count ?? Items.Count - index;
            if (removeCount < 0 || index + removeCount > Items.Count)
                throw new ArgumentOutOfRangeException(nameof(count));

            for (int i = 0; i < removeCount; i++)
                Items.RemoveAt(index);
        }

        /// <summary>
        /// Runs <paramref name="action"/>, which changes <see cref="Collection{T}.Items"/> silently, then
        /// raises one Reset notification.
        /// </summary>
        protected void PerformResetOperation(Action action)
        {
            CheckReentrancy();
            action();
            RaiseChangeNotificationEvents(NotifyCollectionChangedAction.Reset);
        }

        /// <summary>
        /// Runs <paramref name="action"/>, which replaces <paramref name="oldItems"/> by
        /// <paramref name="newItems"/> at <paramref name="startingIndex"/>, then raises one Replace notification.
        /// </summary>
        protected void PerformReplaceOperation(IList<T> newItems, IList<T> oldItems, int startingIndex, Action action)
        {
            CheckReentrancy();
            action();
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, (System.Collections.IList)newItems, (System.Collections.IList)oldItems, startingIndex));
        }

        /// <summary>
        /// Returns a copy of <paramref name="count"/> items from <paramref name="index"/>.
        /// </summary>
        protected IList<T> GetRange(int index, int count)
        {
            if (index < 0 || count < 0 || index + count > Items.Count)
                throw new ArgumentOutOfRangeException(nameof(index));

            var range = new List<T>(count);
            for (int i = index; i < index + count; i++)
                range.Add(Items[i]);
            return range;
        }

        /// <summary>
        /// Raises PropertyChanged for Count and the indexer, then CollectionChanged with the given action
        /// (and the changed items at <paramref name="startingIndex"/>, if given).
        /// </summary>
        protected void RaiseChangeNotificationEvents(NotifyCollectionChangedAction action, List<T> changedItems = null, int startingIndex = -1)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));

            if (changedItems == null)
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(action));
            else
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(action, (System.Collections.IList)changedItems, startingIndex));
        }
    }
}
