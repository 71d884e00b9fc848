/*
 * Adds range operations that work directly on the collection's backing List<T>. The Core methods
 * change the items without raising any notification. Callers group such changes inside an action
 * passed to PerformResetOperation or PerformReplaceOperation. Each of these calls CheckReentrancy,
 * runs the action, then raises one set of change events for the whole batch. Every direct list
 * access goes through GetItemList, which throws if the backing store is not a List<T>.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.Specialized;

namespace elneLia.Utils
{
    public sealed class CustomObservableCollection<T> : BaseXctObservableRangeCollection<T>
    { 
        /// <summary>
        /// Returns a separate list copied from the backing list rather than a live view of it.
        /// </summary>
        public new IList<T> GetRange(int index, int count) => GetItemList().GetRange(index, count);

        // Methods' core functionallity without raise of PropertyChanged & CollectionChanged.
        public new void AddRangeCore(IList<T> items)
        {
            if (items.Count == 0)
                return;
            GetItemList().AddRange(items);
        }

        // Methods' core functionallity without raise of PropertyChanged & CollectionChanged.
        public new void InsertRangeCore(int index, IList<T> items)
        {
            // An index equal to Count is accepted and appends the items at the end.
            if (index < 0 || index > Items.Count)
                throw new ArgumentOutOfRangeException(nameof(index));

            GetItemList().InsertRange(index, items);
        }

        // Methods' core functionallity without raise of PropertyChanged & CollectionChanged.
        public new void RemoveRangeCore(int index, int? count = default)
        {
            // A zero count returns before the index is validated, so an out-of-range index is
            // accepted in that case.
            if (count == 0)
                return;
            if (index < 0 || index >= Items.Count)
                throw new ArgumentOutOfRangeException(nameof(index));
            if (count < 0)
                throw new ArgumentOutOfRangeException(nameof(count));

            // A null count removes everything from index to the end; otherwise count is clamped to
            // the items that remain. For example, with Count 10, index 7 and count 5, three items
            // are removed.
            count = count == null ? Items.Count - index : Math.Min((int)count, Items.Count - index);
            if (count == 0)
                return;

            GetItemList().RemoveRange(index, (int)count);
        }

        // Methods' core functionallity with raises of PropertyChanged & CollectionChanged.
        public new void PerformResetOperation(Action action)
        {
            // Checked before the action runs, so a call that fails this check leaves the list
            // unchanged.
            CheckReentrancy();
            action();
            RaiseChangeNotificationEvents(NotifyCollectionChangedAction.Reset);
        }
        
        public new void PerformReplaceOperation(IList<T> newItems, IList<T> oldItems, int startingIndex, Action action)
        {
            CheckReentrancy();
            action();
            // Using revised logic of ObservableCollection.SetItem.
            OnPropertyChanged(new PropertyChangedEventArgs("Count"));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            // Passing lists lets a single Replace event describe several items, starting at
            // startingIndex.
            OnCollectionChanged(
                new NotifyCollectionChangedEventArgs(
                    NotifyCollectionChangedAction.Replace, newItems, oldItems, startingIndex));
        }


        ///////////////////////////////
        // Internal / Helper Methods.
        ///////////////////////////////
        private List<T> GetItemList()
        {
            if (Items is List<T> itemList)
                return itemList;

            throw new InvalidOperationException($"The internal item list of {GetType()} is not of type List<T>.");
        }
    }
}
