using System;
using System.Windows.Forms;

namespace HealthExpenseTracker
{
    /// <summary>
    /// The main window: a menu over the MainWindowControl, which works on one database file from
    /// the time the form loads until it closes.
    /// </summary>
    public partial class HealthExpenseTrackerF : Form
    {
        #region Fields

        /// <summary>
        /// Kept until Load, because the database is opened by the control there rather than here.
        /// </summary>
        private readonly string _databasePath;

        #endregion

        #region Constructors

        public HealthExpenseTrackerF(string databasePath)
        {
            this._databasePath = databasePath;
            this.InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Initialize opens the database and fills the filters. Running it on Load means the
        /// designer has already created mainWindowControl.
        /// </summary>
        private void HealthExpenseTrackerF_Load(object sender, EventArgs e)
        {
            this.mainWindowControl.Initialize(this, this._databasePath);
        }

        /// <summary>
        /// Disposes the database. The menu handlers above all assume Initialize has run.
        /// </summary>
        private void HealthExpenseTrackerF_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.mainWindowControl.PrepareForClose();
        }

        private void archiveDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.ArchiveData();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosed, so leaving through the menu also disposes the database.
            this.Close();
        }

        private void peopleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.EditPersons();
        }

        private void providersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.EditProviders();
        }

        private void insuranceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.EditInsurance();
        }

        private void paymentMethodsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.EditPaymentMethods();
        }

        private void rootDirectoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.EditRootPath();
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.mainWindowControl.ShowHelp();
        }

        #endregion
    }
}
