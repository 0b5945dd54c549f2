using System;
using System.Windows.Forms;

namespace HealthExpenseTracker
{
    /// <summary>
    /// Asks for the directory under which imported files are copied.
    /// </summary>
    public partial class RootDirectoryForm : Form
    {
        #region Constructors

        public RootDirectoryForm()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns whether OK was pressed; newRoot is then the directory entered.
        /// </summary>
        public bool ShowDialog(IWin32Window owner, string currentRoot, out string newRoot)
        {
            this.rootTextBox.Text = currentRoot;
            var ok = this.ShowDialog(owner) == DialogResult.OK;
            newRoot = ok ? this.rootTextBox.Text : currentRoot;
            return ok;
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            using (var dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = this.rootTextBox.Text;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.rootTextBox.Text = dialog.SelectedPath;
                }
            }
        }

        #endregion
    }
}
