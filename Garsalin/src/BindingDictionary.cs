/*
 * Presents an ObservableDictionary keyed by TKey as a dictionary keyed by string, so bindings that
 * address entries by string can read and write it. Each incoming string key is turned into TKey by
 * the supplied selector before the lookup or change is passed on. Outgoing keys are turned back
 * into strings with Convert.ToString. Change notifications from the wrapped dictionary are
 * re-raised from this wrapper until Dispose detaches it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace Garsalin
{
    // Wraps ObservableDictionary<TKey, TValue> to provider string as key and can belong to WPF DataGrid
    public class BindingDictionary<TKey, TValue> : IDictionary<string, TValue>, INotifyCollectionChanged, IDisposable
    {
        #region Properties and Constructors
        /// <summary>
        /// The wrapped store that every member reads from and writes to; Dispose sets it to null.
        /// </summary>
        protected ObservableDictionary<TKey, TValue> WrapDictionary;
        /// <summary>
        /// Maps each incoming string key to TKey; for lookups to find the entries that Keys lists,
        /// it has to agree with Convert.ToString on TKey.
        /// </summary>
        protected Func<string, TKey> KeySelector;

        public BindingDictionary(ObservableDictionary<TKey, TValue> wrap, Func<string, TKey> keySelector)
        {
            WrapDictionary = wrap;
            KeySelector = keySelector;

            // Subscribing here means the wrapped dictionary holds a reference to this wrapper
            // until Dispose unsubscribes.
            WrapDictionary.CollectionChanged += WrapDictionary_CollectionChanged;
        }

        private void WrapDictionary_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The event arguments are passed on unchanged, so their items still carry TKey keys
            // even though the sender is this wrapper.
            OnCollectionChanged(e);
        }
        #endregion

        #region IDictionary<string, TValue>
        public void Add(string key, TValue value)
        {
            WrapDictionary.Add(KeySelector(key), value);
        }

        public bool ContainsKey(string key)
        {
            return WrapDictionary.ContainsKey(KeySelector(key));
        }

        public ICollection<string> Keys
        {
            // Builds a new list on each access, so adding to or removing from the returned list
            // doesn't change the dictionary.
            get { return WrapDictionary.Keys.Select(k => Convert.ToString(k)).ToList(); }
        }

        public bool Remove(string key)
        {
            return WrapDictionary.Remove(KeySelector(key));
        }

        public bool TryGetValue(string key, out TValue value)
        {
            return WrapDictionary.TryGetValue(KeySelector(key), out value);
        }

        public ICollection<TValue> Values
        {
            get { return WrapDictionary.Values; }
        }

        public TValue this[string key]
        {
            get 
            { 
                var k = KeySelector(key);
                TValue value;

                // A missing key does not throw: with TValue as string the getter returns an empty
                // string rather than null, so a bound cell shows blank; for other types it returns
                // default(TValue), for example 0 for int.
                return WrapDictionary.TryGetValue(k, out value) ? value : (typeof(TValue) == typeof(string) ? (TValue)(object)string.Empty : default(TValue));
            }
            set { WrapDictionary[KeySelector(key)] = value; }
        }
        #endregion

        #region ICollection<KeyValuePair<string, TValue>>
        public void Add(KeyValuePair<string, TValue> item)
        {
            WrapDictionary.Add(new KeyValuePair<TKey, TValue>(KeySelector(item.Key), item.Value));
        }

        public void Clear()
        {
            WrapDictionary.Clear();
        }

        public bool Contains(KeyValuePair<string, TValue> item)
        {
            // Matches on both the converted key and the value, not the key alone.
            return WrapDictionary.Contains(new KeyValuePair<TKey, TValue>(KeySelector(item.Key), item.Value));
        }

        public void CopyTo(KeyValuePair<string, TValue>[] array, int arrayIndex)
        {
            // The converted pairs are gathered into an array first, so the copy follows
            // Array.CopyTo rules and throws if the target has too little room after arrayIndex.
            var items = WrapDictionary.Select(kv => new KeyValuePair<string, TValue>(Convert.ToString(kv.Key), kv.Value)).ToArray();
            items.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return WrapDictionary.Count; }
        }

        public bool IsReadOnly
        {
            get { return WrapDictionary.IsReadOnly; }
        }

        public bool Remove(KeyValuePair<string, TValue> item)
        {
            return WrapDictionary.Remove(new KeyValuePair<TKey, TValue>(KeySelector(item.Key), item.Value));
        }
        #endregion

        #region IEnumerable<KeyValuePair<string, TValue>>
        public IEnumerator<KeyValuePair<string, TValue>> GetEnumerator()
        {
            // Keys are converted lazily, one pair at a time as the enumerator advances.
            return WrapDictionary.Select(kv => new KeyValuePair<string, TValue>(Convert.ToString(kv.Key), kv.Value)).GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return WrapDictionary.GetEnumerator();
        }
        #endregion

        #region INotifyCollectionChanged
        // CollectionChanged for WPF DataGrid
        public event NotifyCollectionChangedEventHandler CollectionChanged;

        protected void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (this.CollectionChanged != null)
            {
                this.CollectionChanged(this, e);
            }
        }
        #endregion

        #region Dispose
        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool byUser)
        {
            // Only an explicit Dispose passes true; the finalizer passes false, so that path does
            // nothing.
            if (byUser && WrapDictionary != null)
            {
                // Unsubscribing before Clear keeps the clear from being re-raised to this
                // wrapper's listeners.
                WrapDictionary.CollectionChanged -= WrapDictionary_CollectionChanged;
                WrapDictionary.Clear();
                // Setting null also turns a second Dispose into a no-op through the check above.
                WrapDictionary = null;
            }
        }

        ~BindingDictionary()
        {
            Dispose(false);
        }
        #endregion
    }
}
