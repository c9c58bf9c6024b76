/*
 * Keeps one process-wide object that forwards status text, progress percentages and completion
 * notices to callbacks run on the thread of a captured SynchronizationContext. CreateInstance must
 * run first: it builds the instance once under a lock and ignores its arguments on later calls.
 * Instance only returns what CreateInstance stored and throws when nothing is stored yet. Each
 * forwarder checks its callback for null, then blocks through Send until the callback has run.
 */
using System;
using System.Threading;

namespace GALSARIA
{
    class SynchContext
    {
        static SynchContext instance;
        static readonly object _locker = new object();

        ProgramUpdateCompleteDelegate updateComplete;
        ProgressBarUpdate progressBarUpdate;
        Statustext statustext;
        SynchronizationContext synchronizationContext;

        private SynchContext()
        {
            // Throws, so the singleton can only be built through the constructor that takes a
            // context and callbacks.
            throw new Exception("Shouldn't even be here...");
        }

        private SynchContext(
            SynchronizationContext _synchContext, 
            ProgramUpdateCompleteDelegate _updateComplete = null, 
            ProgressBarUpdate _progressBarUpdate = null, 
            Statustext _statustext = null)
        {
            synchronizationContext = _synchContext;
            updateComplete = _updateComplete;
            progressBarUpdate = _progressBarUpdate;
            statustext = _statustext;
        }

        /// <summary>
        /// Create an instance of SynchContext.
        /// </summary>
        /// <param name="synchContext">The created SynchronizationContext</param>
        public static SynchContext CreateInstance(
            SynchronizationContext synchContext,
            ProgramUpdateCompleteDelegate updateComplete = null,
            ProgressBarUpdate progressBarUpdate = null,
            Statustext statustext = null)
        {
            // The lock makes concurrent first calls create a single instance; whichever caller
            // gets it first fixes the context and callbacks for all later users.
            lock (_locker)
            {
                if (instance == null)
                {
                    instance = new SynchContext(synchContext, updateComplete, progressBarUpdate, statustext);
                }
            }
            return instance;
        }

        /// <summary>
        /// Gets the instance of the SynchContext.
        /// </summary>
        public static SynchContext Instance
        {
            get
            {
                // Before CreateInstance has run, this throws instead of returning null.
                if (instance == null)
                {
                    throw new Exception("Object already created");
                }
                return instance;
            }
        }

        public void SetStatusText(string txt)
        {
            if (statustext != null)
            {
                // Send blocks the calling thread until the delegate has run on the context's
                // thread; when the callback is null the context is never touched.
                synchronizationContext.Send(new SendOrPostCallback(delegate
                {
                    statustext(txt);
                }), null);
            }
        }

        public void ProgressBarUpdate(int pct)
        {
            if (progressBarUpdate != null)
            {
                synchronizationContext.Send(new SendOrPostCallback(delegate
                {
                    progressBarUpdate(pct);
                }), null);
            }
        }

        public void UpdateComplete(object obj)
        {
            if (updateComplete != null)
            {
                synchronizationContext.Send(new SendOrPostCallback(delegate
                {
                    updateComplete(obj);
                }), null);
            }
        }

    

        /// <summary>
        /// Thin wrappers passing straight through to MessageBoxEx with one to four arguments.
        /// </summary>
        private System.Windows.Forms.DialogResult Show(string text)
        {
            return MessageBoxEx.Show(text);
        }

        private System.Windows.Forms.DialogResult Show(string text, string caption)
        {
            return MessageBoxEx.Show(text, caption);
        }

        private System.Windows.Forms.DialogResult Show(string text, string caption, System.Windows.Forms.MessageBoxButtons btns)
        {
            return MessageBoxEx.Show(text, caption, btns);
        }

        private System.Windows.Forms.DialogResult Show(string text, string caption, System.Windows.Forms.MessageBoxButtons btns, System.Windows.Forms.MessageBoxIcon icns)
        {
            return MessageBoxEx.Show(text, caption, btns, icns);
        }
    }
}
