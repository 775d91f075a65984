using System;

namespace PresentationLayer.Presenter
{
    /// <summary>
    /// Raised after the background work has ended.
    /// </summary>
    public delegate void OnFinishedDelegate(EventArgs args);
    internal delegate void runDelegate(callbackDelegate dlgt);
    public delegate void callbackDelegate();

    /// <summary>
    /// This class is used to create threads in the program in order to execute various methods
    /// within applications
    /// </summary>
    class ThreadedHndlr
    {
        public event OnFinishedDelegate OnFinished;
        private runDelegate _RunDelegate;
        public ThreadedHndlr()
        {
            _RunDelegate = new runDelegate(_Run);
        }

        /// <summary>
        /// Executes the given callback; called asynchronously on another thread.
        /// </summary>
        /// <param name="dlgt">The callback that will be executed.</param>
        private static void _Run(callbackDelegate dlgt)
        {
            dlgt();
        }

        /// <summary>
        /// Runs on the worker thread, so OnFinished handlers that touch forms must marshal back to
        /// the UI thread themselves.
        /// </summary>
        private void FinishedCallback(IAsyncResult ar)
        {
            runDelegate del = (runDelegate)ar.AsyncState;
            // EndInvoke rethrows any exception from the callback here; it is caught so that
            // OnFinished is still raised.
            try
            {
                del.EndInvoke(ar);
            }
            catch (Exception)
            {
            }
            // Raised only when a handler is attached.
            OnFinishedDelegate handler = OnFinished;
            if (handler != null)
                handler(new EventArgs());
        }

        /// <summary>
        /// Returns at once; the true result says only that the work was queued.
        /// </summary>
        public bool Run(callbackDelegate dlgt)
        {
            IAsyncResult result = _RunDelegate.BeginInvoke(dlgt, new AsyncCallback(FinishedCallback), _RunDelegate);
            return true;
        }
    }
}
