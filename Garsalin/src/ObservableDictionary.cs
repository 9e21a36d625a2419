/*
 * Wraps a Dictionary behind IDictionary and raises CollectionChanged after each change made
 * through its own members. Adding raises Add with the key and value as a KeyValuePair. Removing
 * raises Remove only when something was actually removed. Setting through the indexer raises
 * Replace or Add, depending on whether the key already existed, and Clear raises Reset. Reads pass
 * straight through, except the indexer getter, which returns a default value instead of throwing
 * for a missing key.
 */
namespace Garsalin
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;

    public class ObservableDictionary<TKey, TValue> : IDictionary<TKey, TValue>, INotifyCollectionChanged
    {
        public event NotifyCollectionChangedEventHandler CollectionChanged;
        /// <summary>
        /// Handlers run synchronously after the inner dictionary has changed, so they already see
        /// the new state.
        /// </summary>
        protected void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (CollectionChanged != null)
                CollectionChanged(this, e);
        }

        #region Constructors
        public ObservableDictionary()
        {
            InternalDictionary = new Dictionary<TKey, TValue>();
        }

        /// <summary>
        /// The entries are copied, so later changes to the source dictionary do not appear here.
        /// </summary>
        public ObservableDictionary(IDictionary<TKey, TValue> dictionary)
        {
            InternalDictionary = new Dictionary<TKey, TValue>(dictionary);
        }

        /// <summary>
        /// The comparer decides key equality for every lookup, including the duplicate check in
        /// AddRange.
        /// </summary>
        public ObservableDictionary(IEqualityComparer<TKey> comparer)
        {
            InternalDictionary = new Dictionary<TKey, TValue>(comparer);
        }

        public ObservableDictionary(int capacity)
        {
            InternalDictionary = new Dictionary<TKey, TValue>(capacity);
        }

        public ObservableDictionary(IDictionary<TKey, TValue> dictionary, IEqualityComparer<TKey> comparer)
        {
            InternalDictionary = new Dictionary<TKey, TValue>(dictionary, comparer);
        }

        public ObservableDictionary(int capacity, IEqualityComparer<TKey> comparer)
        {
            InternalDictionary = new Dictionary<TKey, TValue>(capacity, comparer);
        }
        #endregion

        public void Add(TKey key, TValue value)
        {
            // The inner Add throws on a duplicate key before any event is built, so a failed add
            // notifies no one.
            InternalDictionary.Add(key, value);
            // The event item here is a KeyValuePair, as in the pair overload and the indexer.
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, new KeyValuePair<TKey, TValue>(key, value)));
        }

        public void Add(KeyValuePair<TKey, TValue> item)
        {
            InternalDictionary.Add(item);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item));
        }

        public void AddRange(IList<KeyValuePair<TKey, TValue>> items)
        {
            // The up-front check throws before anything is added if any key already exists. The
            // nested ifs skip that scan when either side is empty. Duplicate keys within items
            // themselves are not checked here, so the inner Add throws partway, keeping the
            // earlier items and raising no event.
            if (items.Count > 0)
                if (InternalDictionary.Count > 0)
                    if (items.Any(i => InternalDictionary.ContainsKey(i.Key)))
                        throw new Exception("An element with the same key already exists in the dictionary");
            foreach (var i in items)
                InternalDictionary.Add(i);
            // The event is raised even when items is empty.
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, items));
        }

        public bool ContainsKey(TKey key)
        {
            return InternalDictionary.ContainsKey(key);
        }

        public ICollection<TKey> Keys
        {
            get
            {
                return InternalDictionary.Keys;
            }
        }

        public bool Remove(TKey key)
        {
            TValue val;
            // The value is looked up first, so the Remove event can carry the pair that was
            // removed.
            if (InternalDictionary.TryGetValue(key, out val))
            {
                InternalDictionary.Remove(key);
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, new KeyValuePair<TKey, TValue>(key, val)));
                return true;
            }
            return false;
        }

        public bool Remove(KeyValuePair<TKey, TValue> item)
        {
            // Removal of a pair needs both the key and the value to match; on a mismatch nothing
            // is removed and no event is raised.
            var removed = InternalDictionary.Remove(item);
            if (removed)
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, item));
            return removed;
        }

        public bool TryGetValue(TKey key, out TValue value)
        {
            return InternalDictionary.TryGetValue(key, out value);
        }

        public ICollection<TValue> Values
        {
            get
            {
                return InternalDictionary.Values;
            }
        }

        public TValue this[TKey key]
        {
            get
            {
                TValue result;
                // A missing key gives default(TValue), so a caller cannot tell it apart from a
                // stored null or 0.
                if (InternalDictionary.TryGetValue(key, out result))
                    return result;
                else
                    return default(TValue);
            }
            set
            {
                TValue oldValue;
                // Checking before assignment tells a replacement from an insert and keeps the old
                // value for the Replace event's old item.
                var replace = InternalDictionary.TryGetValue(key, out oldValue);

                InternalDictionary[key] = value;

                if (replace)
                    OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, new KeyValuePair<TKey, TValue>(key, value), new KeyValuePair<TKey, TValue>(key, oldValue)));
                else
                    OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, new KeyValuePair<TKey, TValue>(key, value)));
            }
        }

        public void Clear()
        {
            InternalDictionary.Clear();
            // Reset carries no items, so listeners must read the whole dictionary again.
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }


        public bool Contains(KeyValuePair<TKey, TValue> item)
        {
            return InternalDictionary.Contains(item);
        }

        public void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex)
        {
            InternalDictionary.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get
            {
                return InternalDictionary.Count;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return InternalDictionary.IsReadOnly;
            }
        }

        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
        {
            return InternalDictionary.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return InternalDictionary.GetEnumerator();
        }

        #region Props
        /// <summary>
        /// Every constructor assigns a Dictionary here. Changes made directly through this field
        /// raise no event.
        /// </summary>
        protected IDictionary<TKey, TValue> InternalDictionary;

        #endregion
    }
}
