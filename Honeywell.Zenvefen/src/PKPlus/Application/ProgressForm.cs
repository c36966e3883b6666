/*
 * Runs a caller's job on a BackgroundWorker while a modal form shows its status. Show wraps the
 * job, Run wires the worker's events and opens the dialog, and the Shown handler starts the
 * worker. Completion closes the form, so Show blocks until the job ends. The job reports through
 * BackgroundWorkStatus, and ProgressChanged updates the label and the bar.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPlus.Application
{
    /// <summary>
    /// Passes the status text of a background job to the progress form.
    /// </summary>
    public class BackgroundWorkStatus
    {
        private readonly BackgroundWorker _backgroundWorker;

        public BackgroundWorkStatus(BackgroundWorker backgroundWorker)
        {
            _backgroundWorker = backgroundWorker;
        }

        public void UpdateStatus(string strStatus, int intPercent)
        {
            // The percent is the first argument and the text travels as UserState, which the
            // handler reads back as a string.
            _backgroundWorker.ReportProgress(intPercent, strStatus);
        }
    }

    /// <summary>
    /// Runs a job on a background worker and stays open (modal) until the job ends.
    /// </summary>
    public partial class ProgressForm : Form
    {
        public delegate void ProgressBarCancelWorkingMethod(BackgroundWorkStatus workStatus, BackgroundWorker backgroundWorker);
        public delegate void ProgressBarWorkingMethod(BackgroundWorkStatus workStatus);

        private BackgroundWorker _backgroundWorker;

        public ProgressForm()
        {
            InitializeComponent();
        }

        public void Show(ProgressBarCancelWorkingMethod workingMethod)
        {
            // This overload also hands over the worker, so the job can read its
            // CancellationPending flag.
            Run(worker => workingMethod(new BackgroundWorkStatus(worker), worker));
        }

        public void Show(ProgressBarWorkingMethod workingMethod)
        {
            Run(worker => workingMethod(new BackgroundWorkStatus(worker)));
        }

        private void Run(Action<BackgroundWorker> work)
        {
            _backgroundWorker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            _backgroundWorker.DoWork += (sender, e) => work(_backgroundWorker);
            _backgroundWorker.ProgressChanged += (sender, e) =>
            {
                LblStatus.Text = e.UserState as string;
                // The value is clamped to the bar's default 0 to 100 range, so for example 150
                // becomes 100 instead of throwing.
                PrgStatus.Value = Math.Max(0, Math.Min(100, e.ProgressPercentage));
            };
            _backgroundWorker.RunWorkerCompleted += (sender, e) => Close();
            ShowDialog();
        }

        private void ProgressForm_Shown(object sender, EventArgs e)
        {
            // The worker starts only after the form is shown, so Close from RunWorkerCompleted
            // always finds an open dialog and ends ShowDialog.
            _backgroundWorker.RunWorkerAsync();
        }
    }
}
