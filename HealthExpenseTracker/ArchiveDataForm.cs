using System;
using System.ComponentModel;
using System.Windows.Forms;
using HealthExpenseTracker.Database;

namespace HealthExpenseTracker
{
    /// <summary>
    /// Moves the closed visits up to a cutoff date into an archive file. DatabaseArchiver runs on
    /// a BackgroundWorker and its progress fills the bar.
    /// </summary>
    public partial class ArchiveDataForm : Form
    {
        #region Fields

        private HealthTrackerDatabaseAccess _db;
        private bool _hasClosedVisits;
        private DateTime _cutoff;
        private string _archiveFile;

        #endregion

        #region Constructors

        public ArchiveDataForm()
        {
            this.InitializeComponent();
            this.archiveSaveFileDialog.DefaultExt = HealthTrackerDatabaseAccess.DefaultDatabaseExt;
            this.archiveSaveFileDialog.Filter = string.Format("Health tracker databases (*.{0})|*.{0}", HealthTrackerDatabaseAccess.DefaultDatabaseExt);
        }

        #endregion

        #region Methods

        /// <summary>
        /// first and last are the range of closed visits; both are default when there are none.
        /// Returns whether data was archived.
        /// </summary>
        public bool ShowDialog(IWin32Window owner, HealthTrackerDatabaseAccess db, DateTime first, DateTime last)
        {
            this._db = db;
            this._hasClosedVisits = first != default(DateTime) || last != default(DateTime);
            if (this._hasClosedVisits)
            {
                this.rangeValueLabel.Text = string.Format("{0:d} to {1:d}", first, last);
                this.cutoffDateTimePicker.Value = last;
            }

            return this.ShowDialog(owner) == DialogResult.OK;
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            if (this.archiveSaveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                this.fileTextBox.Text = this.archiveSaveFileDialog.FileName;
            }
        }

        private void archiveButton_Click(object sender, EventArgs e)
        {
            if (!this._hasClosedVisits)
            {
                MessageBox.Show(this, "There are no closed visits to archive.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (this.fileTextBox.Text.Length == 0)
            {
                MessageBox.Show(this, "Please choose the archive file.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            this._cutoff = this.cutoffDateTimePicker.Value.Date;
            this._archiveFile = this.fileTextBox.Text;
            this.fieldsTableLayoutPanel.Enabled = false;
            this.buttonFlowLayoutPanel.Enabled = false;
            this.archiveBackgroundWorker.RunWorkerAsync();
        }

        private void archiveBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            new DatabaseArchiver(this._cutoff, this._archiveFile, this._db, (BackgroundWorker)sender).PerformArchive();
        }

        /// <summary>
        /// The first report (percent 0) carries the number of steps; every later one the steps
        /// done so far.
        /// </summary>
        private void archiveBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 0 && e.UserState is int)
            {
                this.archiveProgressBar.Maximum = (int)e.UserState;
            }
            else
            {
                this.archiveProgressBar.Value = e.ProgressPercentage;
            }
        }

        private void archiveBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(this, "The data could not be archived: " + e.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.fieldsTableLayoutPanel.Enabled = true;
                this.buttonFlowLayoutPanel.Enabled = true;
                return;
            }

            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The dialog stays open while the archive runs, since the worker still uses the database.
        /// </summary>
        private void ArchiveDataForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = this.archiveBackgroundWorker.IsBusy;
        }

        #endregion
    }
}
