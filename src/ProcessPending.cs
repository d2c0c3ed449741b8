/*
 * Shows a small dialog with a marquee bar while a caller-supplied DoWork handler runs on a
 * BackgroundWorker, then closes itself. The argument goes in through e.Result and comes back out
 * through the public Result field. A one-shot timer and, for Browse only, the Cancel button both
 * ask the worker to cancel. The handler must check CancellationPending itself to stop.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ConfigWizard
{
    public partial class ProcessPending : Form
    {
        #region Variables and construction

        /// <summary>
        /// This is a System.Timers.Timer, so Elapsed runs on a thread-pool thread, not on the UI
        /// thread.
        /// </summary>
        System.Timers.Timer _timerOutTimer = new System.Timers.Timer();
        DoWorkEventHandler _workHandler;
        private int _timeOut;
        private WorkType _workType;
        private object _arg;
        public object Result;

        public ProcessPending(DoWorkEventHandler doWork, object objArg, WorkType workType)
        {
            _arg = objArg;
            _workHandler = doWork;
            InitializeComponent();
            Shown += new EventHandler(ProcessPending_Shown);
            this.btn_Cancel.Click += new EventHandler(btn_Cancel_Click);
            _workType = workType;
            // Every listed type waits 5000 ms. Only Browse keeps the Cancel button visible.
            switch (_workType)
            {
                case WorkType.Browse:
                    _timeOut = 5000;
                    break;
                case WorkType.ChangeStatus:
                    _timeOut = 5000;
                    btn_Cancel.Visible = false;
                    break;
                case WorkType.Download:
                    _timeOut = 5000;
                    btn_Cancel.Visible = false;
                    break;
                case WorkType.Upload:
                    _timeOut = 5000;
                    btn_Cancel.Visible = false;
                    break;
            }
            _timerOutTimer.AutoReset = false;
        }

        /// <summary>
        /// Disabling the button stops a second click. Stopping the timer stops it from sending a
        /// cancel request again.
        /// </summary>
        void btn_Cancel_Click(object sender, EventArgs e)
        {
            btn_Cancel.Enabled = false;
            _timerOutTimer.Stop();
            // The same lock is taken in the timer callback, so the two cancel paths do not call
            // CancelAsync at the same time.
            lock (backWorker)
            {
                backWorker.CancelAsync();
            }
        }

        /// <summary>
        /// The work and the timeout start only once the dialog is on screen, so the completion
        /// handler's Close acts on a form that is already shown.
        /// </summary>
        void ProcessPending_Shown(object sender, EventArgs e)
        {
            _timerOutTimer.Interval = _timeOut;
            _timerOutTimer.Elapsed += new System.Timers.ElapsedEventHandler(_timerOutTimer_Elapsed);
            backWorker.DoWork += new DoWorkEventHandler(backWorker_DoWork);
            backWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backWorker_RunWorkerCompleted);
            backWorker.RunWorkerAsync();
            _timerOutTimer.Start();
        }

        void _timerOutTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            lock (backWorker)
            {
                backWorker.CancelAsync();
            }
        }

        void backWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Reached on success, cancellation and exception alike; an exception from doWork is
        /// shown before the dialog closes.
        /// </summary>
        void backWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _timerOutTimer.Stop();
            if (e.Error != null)
            {
                MessageBox.Show(this, e.Error.Message);
            }
            this.Close();
        }

        void backWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // e.Result is set to the argument first. The handler can read its input from e.Result
            // and replace it with its output. If the handler throws, Result is not set.
            e.Result = _arg;
            _workHandler.Invoke(sender, e);
            Result = e.Result;
        }
        #endregion

        #region delegate
        private delegate void StatusUpdateHandler(string msg);
        #endregion
    }
}
