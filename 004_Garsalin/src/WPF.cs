using System;
using System.Windows;

namespace Garsalin {

    public static partial class WPF {

        /// <summary>Runs the action off the calling thread (see Threading.Split).</summary>
        public static void Disjoin(Action action) {
            Threading.Split(action);
        }

        /// <summary>
        /// Runs the action on the application's UI thread and returns when it is done; on that
        /// thread, or with no application, it runs at once.
        /// </summary>
        public static void Join(Action action) {
            var application = Application.Current;
            if (application == null || application.Dispatcher.CheckAccess()) {
                action();
            }
            else {
                application.Dispatcher.Invoke(action);
            }
        }
    }
}
