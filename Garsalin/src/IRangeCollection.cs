/*
 * Extends ICollection with bulk add and remove, removal by predicate, and replacement of the whole
 * contents.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Garsalin {
    public interface IRangeCollection<T> : ICollection<T> {
        void AddRange(IEnumerable<T> collection);
        void RemoveRange(IEnumerable<T> collection);
        void RemoveAll(Func<T, bool> predicate);
        void Replace(IEnumerable<T> collection);
    }
}
