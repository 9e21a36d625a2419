/*
 * Runs a supplied callback when disposed, passing true for an explicit Dispose call and false when
 * it runs from the finalizer.
 */
using System;

namespace Garsalin
{
    public class DisposableAction : IDisposable 
    {
        private bool IsDisposed;
        private Action<bool> OnDisposal;

        public DisposableAction(Action<bool> onDisposal)
        {
            this.OnDisposal = onDisposal;
        }

        #region IDisposable Members

        public void Dispose()
        {
            this.Dispose(true);
            // Suppressing finalization here keeps the finalizer from reaching the callback after
            // an explicit dispose.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool byUser)
        {
            if (!this.IsDisposed)
            {
                if (this.OnDisposal != null)
                {
                    this.OnDisposal(byUser);
                    // Clearing the callback and setting IsDisposed keep later calls from running
                    // it again.
                    this.OnDisposal = null;
                }
                this.IsDisposed = true;
            }
        }

        ~DisposableAction()
        {
            Dispose(false);
        }
        
        #endregion
    }
}
