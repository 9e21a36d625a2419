/*
 * Extends ObservableCollection with bulk operations. These change the underlying Items list
 * directly, so no per-item notifications are raised. Each operation then raises one Count and one
 * Item[] property change and a single Reset. RemoveAll and Replace are built on RemoveRange and
 * AddRange.
 */
namespace Garsalin
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    public class ObservableRangeCollection<T> : ObservableCollection<T>, IRangeCollection<T>
    {
        public ObservableRangeCollection() : base() { }
        public ObservableRangeCollection(IEnumerable<T> collection) : base(collection) { }

        public void AddRange(IEnumerable<T> collection)
        {
            // Writing to Items bypasses the per-item events of Add. AddRange notifies even for an
            // empty collection.
            collection.Each(i => Items.Add(i));
            OnPropertyChanged(new PropertyChangedEventArgs("Count"));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public void RemoveRange(IEnumerable<T> collection)
        {
            // Count() enumerates the input once; an empty input changes nothing and raises
            // nothing.
            if (collection.Count() > 0)
            {
                collection.Each(i => Items.Remove(i));
                OnPropertyChanged(new PropertyChangedEventArgs("Count"));
                OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }

        public void RemoveAll(Func<T, bool> predicate)
        {
            // ToArray takes a snapshot of the matches first, because removing from Items while
            // enumerating it would fail.
            RemoveRange(this.Items.Where(predicate).ToArray());
        }

        public void Replace(IEnumerable<T> collection)
        {
            // Clearing Items raises nothing itself; the Reset raised by AddRange covers both
            // steps.
            this.Items.Clear();
            AddRange(collection);
        }

        public void NotifyItemChanged(T item)
        {
            // Passes the same item as both the new and the old value to signal that its contents
            // changed in place. IndexOf gives -1 for an item that is not present.
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, item, item, IndexOf(item)));
        }
    }
}
