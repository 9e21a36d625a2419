/*
 * Coordinates reads and writes of one kind of stored object through caller-supplied delegates, and
 * keeps an optional in-memory cache and a set of subscribers in step with each write. Delete,
 * Insert, Update and Propagate copy their input to an array and do nothing for an empty batch.
 * Those four and ExclusiveAction each hand a closure to WPF.Disjoin that enters the LockPrior
 * locks, then this instance's inherited Lock, then the LockAfter locks, and releases them in
 * reverse. Inside the locks a write calls the store delegate, then adjusts the cache under
 * CacheLock, then notifies listeners unless silent. RegisterParticipant loads a collection and
 * subscribes under the same Lock, and returns an action that unsubscribes.
 */
using System;
using System.Threading;
using System.Windows.Threading;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;

namespace Garsalin {

    public class Interlocker<TKey, TObject> : Interlocker where TKey : IComparable {
        Func<string, Dictionary<string, object>, IEnumerable<TObject>> RetrievalMethod;
        Action<IEnumerable<TKey>> DeleteMethod;
        Action<IEnumerable<TObject>> InsertMethod;
        Action<IEnumerable<TObject>> UpdateMethod;
        Func<IEnumerable<TKey>, TObject, bool> CacheKeyInSet;
        Func<TObject, TObject, bool> CacheObjectEquivalency;
        public Interlocker(Func<string, Dictionary<string, object>, List<TObject>> retrievalMethod, Action<IEnumerable<TKey>> deleteMethod, Action<IEnumerable<TObject>> insertMethod, Action<IEnumerable<TObject>> updateMethod, Func<IEnumerable<TKey>, TObject, bool> cacheKeyInSet = null, Func<TObject, TObject, bool> cacheObjectEquivalency = null, Interlocker[] lockPrior = null, Interlocker[] lockAfter = null) {
            RetrievalMethod = retrievalMethod;
            DeleteMethod = deleteMethod;
            InsertMethod = insertMethod;
            UpdateMethod = updateMethod;
            // Caching is on only when both cache delegates are given; otherwise Cache stays null
            // and every cache method throws. The cache starts empty until RefreshCache fills it.
            if (cacheKeyInSet != null && cacheObjectEquivalency != null) {
                CacheKeyInSet = cacheKeyInSet;
                CacheObjectEquivalency = cacheObjectEquivalency;
                Cache = new List<TObject>();
            }
            LockPrior = lockPrior;
            LockAfter = lockAfter;
        }

        /// <summary>
        /// Each registration gets its own Guid, so the same delegate can be registered twice and
        /// each copy can be removed on its own.
        /// </summary>
        Dictionary<Guid, Action<IEnumerable<TKey>>> DeleteListeners = new Dictionary<Guid, Action<IEnumerable<TKey>>>();
        Dictionary<Guid, Action<IEnumerable<TObject>>> InsertListeners = new Dictionary<Guid, Action<IEnumerable<TObject>>>();
        Dictionary<Guid, Action<IEnumerable<TObject>>> UpdateListeners = new Dictionary<Guid, Action<IEnumerable<TObject>>>();
        /// <summary>
        /// A null value means caching is disabled.
        /// </summary>
        List<TObject> Cache;
        Object CacheLock = new object();
        /// <summary>
        /// Other interlockers' locks are entered before this Lock, LockAfter locks after it, and
        /// all are released in the reverse order.
        /// </summary>
        Interlocker[] LockPrior;
        Interlocker[] LockAfter;

        public void DropCache() {
            if (Cache == null) {
                throw new Exception("This interlocker does not currently have object caching enabled");
            }
            lock (CacheLock) {
                Cache.Clear();
            }
        }
        /// <summary>
        /// Holds CacheLock across the clear and the full reload, so RetrieveFromCache waits until
        /// the reload finishes and never sees a half-filled list.
        /// </summary>
        public void RefreshCache() {
            if (Cache == null) {
                throw new Exception("This interlocker does not currently have object caching enabled");
            }
            lock (CacheLock) {
                // DropCache takes CacheLock again. This does not deadlock because Monitor locks
                // are reentrant on the same thread.
                DropCache();
                Cache.AddRange(Retrieve());
            }
        }
        /// <summary>
        /// Passes both arguments, null included, straight to the retrieval delegate. It takes no
        /// lock and neither reads nor changes the cache.
        /// </summary>
        public IEnumerable<TObject> Retrieve(string retrievalPredicate = null, Dictionary<string, object> parameters = null) {
            return RetrievalMethod(retrievalPredicate, parameters);
        }
        /// <summary>
        /// With no predicate the whole cache is returned. For example, a cache of [a, b] with
        /// predicate x =&gt; x == b gives [b].
        /// </summary>
        public IEnumerable<TObject> RetrieveFromCache(Func<TObject, bool> retrievalPredicate = null) {
            if (Cache == null) {
                throw new Exception("This interlocker does not currently have object caching enabled");
            }
            lock (CacheLock) {
                // The result is copied while CacheLock is held, so the caller enumerates a snapshot
                // that later writes do not change.
                return retrievalPredicate == null ? Cache.ToList() : Cache.Where(retrievalPredicate).ToList();
            }
        }

        /// <summary>
        /// The keys are materialized once, so a lazy sequence is enumerated a single time. The
        /// store, the cache and the listeners all receive the same array, and an empty batch never
        /// reaches WPF.Disjoin.
        /// </summary>
        public void Delete(IEnumerable<TKey> keys, bool silent = false) {
            var keysArray = keys.ToArray();
            if (keysArray.Length > 0) {
                Action action = () => {
                    // Each enters its locks in array order. For LockPrior [A, B] and LockAfter
                    // [C], the order is A, B, Lock, C; release goes C, Lock, B, A.
                    if (LockPrior != null) (LockPrior).Each(il => Monitor.Enter(il.Lock));
                    try {
                        lock (Lock) {
                            if (LockAfter != null) (LockAfter).Each(il => Monitor.Enter(il.Lock));
                            try {
                                DeleteMethod(keysArray);
                                if (Cache != null) {
                                    lock (CacheLock) {
                                        // Matches against the same key snapshot that was
                                        // deleted from the store.
                                        Cache.RemoveAll(o => CacheKeyInSet(keysArray, o));
                                    }
                                }
                                // A silent delete still changes the store and the cache; it only
                                // skips notifying listeners.
                                if (!silent) {
                                    // The listener dictionaries are changed only while Lock is
                                    // held, through RegisterParticipant and its release action, so
                                    // registration cannot alter this enumeration.
                                    foreach (var deleteListener in DeleteListeners.Values) {
                                        deleteListener(keysArray);
                                    }
                                }
                            }
                            finally {
                                if (LockAfter != null) (LockAfter).Reverse().Each(il => Monitor.Exit(il.Lock));
                            }
                        }
                    }
                    finally {
                        if (LockPrior != null) (LockPrior).Reverse().Each(il => Monitor.Exit(il.Lock));
                    }
                };
                WPF.Disjoin(action);
            }
        }
        /// <summary>
        /// Follows the same lock sequence as Delete. The cache appends the whole array without
        /// checking whether equivalent objects are already there.
        /// </summary>
        public void Insert(IEnumerable<TObject> objects, bool silent = false) {
            var objectArray = objects.ToArray();
            if (objectArray.Length > 0) {
                Action action = () => {
                    if (LockPrior != null) (LockPrior).Each(il => Monitor.Enter(il.Lock));
                    try {
                        lock (Lock) {
                            if (LockAfter != null) (LockAfter).Each(il => Monitor.Enter(il.Lock));
                            try {
                                InsertMethod(objectArray);
                                if (Cache != null) {
                                    lock (CacheLock) {
                                        // Adds the same snapshot that was written to the store.
                                        Cache.AddRange(objectArray);
                                    }
                                }
                                if (!silent) {
                                    foreach(var insertListener in InsertListeners.Values) {
                                        insertListener(objectArray);
                                    }
                                }
                            }
                            finally {
                                if (LockAfter != null) (LockAfter).Reverse().Each(il => Monitor.Exit(il.Lock));
                            }
                        }
                    }
                    finally {
                        if (LockPrior != null) (LockPrior).Reverse().Each(il => Monitor.Exit(il.Lock));
                    }
                };
                WPF.Disjoin(action);
            }
        }
        /// <summary>
        /// The returned closure removes only this registration's entry. Its only callers hold Lock
        /// while adding and removing.
        /// </summary>
        private Action ListenForDeletes(Action<IEnumerable<TKey>> action) {
            Guid id = Guid.NewGuid();
            DeleteListeners.Add(id, action);
            return () => { DeleteListeners.Remove(id); };
        }
        private Action ListenForInserts(Action<IEnumerable<TObject>> action) {
            Guid id = Guid.NewGuid();
            InsertListeners.Add(id, action);
            return () => { InsertListeners.Remove(id); };
        }
        private Action ListenForUpdates(Action<IEnumerable<TObject>> action) {
            Guid id = Guid.NewGuid();
            UpdateListeners.Add(id, action);
            return () => { UpdateListeners.Remove(id); };
        }
        /// <summary>
        /// Each updated object replaces the first cached object that CacheObjectEquivalency
        /// matches, and objects with no match are not added. For example, cache [a1, b1] updated
        /// with [a2, c1] becomes [a2, b1].
        /// </summary>
        public void Update(IEnumerable<TObject> objects, bool silent = false) {
            var objectArray = objects.ToArray();
            if (objectArray.Length > 0) {
                Action action = () => {
                    if (LockPrior != null) (LockPrior).Each(il => Monitor.Enter(il.Lock));
                    try {
                        lock (Lock) {
                            if (LockAfter != null) (LockAfter).Each(il => Monitor.Enter(il.Lock));
                            try {
                                UpdateMethod(objectArray);
                                if (Cache != null) {
                                    lock (CacheLock) {
                                        objectArray.Each(o => {
                                            var cachedObject = Cache.FirstOrDefault(co => CacheObjectEquivalency(o, co));
                                            if (cachedObject != null) {
                                                Cache[Cache.IndexOf(cachedObject)] = o;
                                            }
                                        });
                                    }
                                }
                                if (!silent) {
                                    foreach (var updateListener in UpdateListeners.Values) {
                                        updateListener(objectArray);
                                    }
                                }
                            }
                            finally {
                                if (LockAfter != null) (LockAfter).Reverse().Each(il => Monitor.Exit(il.Lock));
                            }
                        }
                    }
                    finally {
                        if (LockPrior != null) (LockPrior).Reverse().Each(il => Monitor.Exit(il.Lock));
                    }
                };
                WPF.Disjoin(action);
            }
        }
        /// <summary>
        /// Notifies update listeners under the usual lock sequence without calling the store or
        /// touching the cache. It has no silent flag, because notifying is all it does.
        /// </summary>
        public void Propagate(IEnumerable<TObject> objects) {
            var objectArray = objects.ToArray();
            if (objectArray.Length > 0) {
                Action action = () => {
                    if (LockPrior != null)(LockPrior).Each(il => Monitor.Enter(il.Lock));
                    try {
                        lock (Lock) {
                            if (LockAfter != null)(LockAfter).Each(il => Monitor.Enter(il.Lock));
                            try {
                                foreach (var updateListener in UpdateListeners.Values) {
                                    updateListener(objectArray);
                                }
                            }
                            finally {
                                if (LockAfter != null)(LockAfter).Reverse().Each(il => Monitor.Exit(il.Lock));
                            }
                        }
                    } finally {
                        if (LockPrior != null)(LockPrior).Reverse().Each(il => Monitor.Exit(il.Lock));
                    }
                };
                WPF.Disjoin(action);
            }
        }
        /// <summary>
        /// Runs arbitrary work under the same lock sequence as the writes, so it cannot interleave
        /// with them. Unlike the writes, it does not check its input for emptiness.
        /// </summary>
        public void ExclusiveAction(Action action) {
            WPF.Disjoin(() => {
                if (LockPrior != null) (LockPrior).Each(il => Monitor.Enter(il.Lock));
                try {
                    lock (Lock) {
                        if (LockAfter != null) (LockAfter).Each(il => Monitor.Enter(il.Lock));
                        try {
                            action();
                        }
                        finally {
                            if (LockAfter != null) (LockAfter).Reverse().Each(il => Monitor.Exit(il.Lock));
                        }
                    }
                }
                finally {
                    if (LockPrior != null) (LockPrior).Reverse().Each(il => Monitor.Exit(il.Lock));
                }
            });
        }
        /// <summary>
        /// Retrieval, filling the collection and subscribing all happen under Lock, and writes
        /// notify under that same Lock. So a write either finishes before the retrieval and is
        /// included in it, or waits and then reaches the new listeners.
        /// </summary>
        public Action RegisterParticipant(
            string retrievalPredicate = null,
            Dictionary<string, object> parameters = null,
            IRangeCollection<TObject> collection = null,
            Action<IEnumerable<TKey>> onDelete = null,
            Action<IEnumerable<TObject>> onInsert = null,
            Action<IEnumerable<TObject>> onUpdate = null,
            Action onRegistrationComplete = null) {
            // This list is shared by the registration closure and the returned release closure.
            var releaseActions = new List<Action>();
            WPF.Disjoin(() => {
                lock (Lock) {
                    if (collection != null) {
                        var items = Retrieve(retrievalPredicate, parameters);
                        // The collection is replaced through WPF.Join, while retrieval stays in
                        // the Disjoin closure.
                        WPF.Join(() => {
                            collection.Replace(items);
                        });
                    }
                    if (onDelete != null) {
                        releaseActions.Add(ListenForDeletes(onDelete));
                    }
                    if (onInsert != null) {
                        releaseActions.Add(ListenForInserts(onInsert));
                    }
                    if (onUpdate != null) {
                        releaseActions.Add(ListenForUpdates(onUpdate));
                    }
                }
                // The completion callback runs after Lock is released.
                if (onRegistrationComplete != null) {
                    WPF.Join(() => {
                       onRegistrationComplete();
                    });
                }
            });
            // The unsubscribe work goes through WPF.Disjoin and takes Lock, the same lock the
            // writes hold while they enumerate listeners.
            return () => {
                WPF.Disjoin(() => {
                    lock (Lock) {
                        releaseActions.Each();
                        // Clearing the list means that calling the returned action a second time
                        // removes nothing further.
                        releaseActions.Clear();
                    }
                });
            };
        }
    }
}
