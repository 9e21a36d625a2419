/*
 * Contract for types that can be told to refresh their locale-dependent state.
 */
using System.Windows;

namespace Garsalin {
    public interface ILocalized {
        void RefreshLocale();
    }
}
