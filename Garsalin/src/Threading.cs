/*
 * Runs an action on a thread-pool thread with the caller's culture and UI culture carried over.
 * Any exception goes to OnSplitException when a handler is set; otherwise it is rethrown on the
 * pool thread, where an unhandled exception ends the process.
 */
namespace Garsalin
{
    using System;
    using System.Runtime.Remoting.Messaging;
    using System.Threading;

    public class Threading
    {
        public static Action<Exception> OnSplitException { get; set; }

        public static void Split(Action action)
        {
            // Both cultures are captured on the calling thread, because pool threads keep their
            // own.
            var culture = Thread.CurrentThread.CurrentCulture;
            var uiCulture = Thread.CurrentThread.CurrentUICulture;
            ThreadPool.QueueUserWorkItem((state) => {
                try
                {
                    if (culture != null)
                        Thread.CurrentThread.CurrentCulture = culture;
                    if (uiCulture != null)
                        Thread.CurrentThread.CurrentUICulture = uiCulture;
                    action();
                }
                catch (Exception e)
                {
                    // The handler is read when the failure happens, not when the work is queued.
                    if (OnSplitException != null)
                        OnSplitException(e);
                    else
                        throw e;
                }
            }, null);
        }
    }
}
