using System;
using System.IO;
using System.Windows.Forms;
using HealthExpenseTracker.Database;

namespace HealthExpenseTracker
{
    /// <summary>
    /// Edits one bill, EOB or payment of the visit that the IVisitWrapper shows. The payment is
    /// changed only when OK is pressed; an imported file is copied at once.
    /// </summary>
    public partial class PaymentForm : Form
    {
        #region Fields

        private readonly IVisitWrapper _visit;
        private readonly Payment _payment;
        private string _relativePath;

        #endregion

        #region Constructors

        /// <summary>
        /// The payment's own method and insurance stay in the lists even when they are hidden.
        /// </summary>
        public PaymentForm(IVisitWrapper visit, Payment payment)
        {
            this._visit = visit;
            this._payment = payment;
            this.InitializeComponent();

            var methods = visit.PaymentMethods;
            if (payment.Method != null && !methods.Contains(payment.Method))
            {
                methods.Add(payment.Method);
            }

            var insurance = visit.InsuranceList;
            if (payment.Insurance != null && !insurance.Contains(payment.Insurance))
            {
                insurance.Add(payment.Insurance);
            }

            this.Text = payment.Type.ToString();
            this.dateTimePicker.Value = payment.Date ?? DateTime.Today;
            this.referenceTextBox.Text = payment.Reference;
            this.methodComboBox.Items.AddRange(methods.ToArray());
            this.methodComboBox.SelectedItem = payment.Method;
            this.insuranceComboBox.Items.AddRange(insurance.ToArray());
            this.insuranceComboBox.SelectedItem = payment.Insurance;
            this.notesTextBox.Text = payment.Notes;
            this._relativePath = payment.RelativePath;
            this.fileValueLabel.Text = payment.RelativePath;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Copies the file to RootPath\patient\provider\visit date\ and keeps the copy's path
        /// relative to RootPath. With no root, patient or provider nothing is imported and false
        /// is returned.
        /// </summary>
        internal bool ImportFile(string sourcePath)
        {
            var root = this._visit.RootPath;
            if (string.IsNullOrEmpty(root) || this._visit.CurrentPerson == null || this._visit.CurrentProvider == null)
            {
                return false;
            }

            var folder = Path.Combine(this._visit.CurrentPerson.Firstname, this._visit.CurrentProvider.Name, this._visit.VisitDate.ToString("yyyy-MM-dd"));
            Directory.CreateDirectory(Path.Combine(root, folder));

            this._relativePath = Path.Combine(folder, Path.GetFileName(sourcePath));
            File.Copy(sourcePath, Path.Combine(root, this._relativePath), true);
            this.fileValueLabel.Text = this._relativePath;
            return true;
        }

        internal void SavePayment()
        {
            this._payment.Date = this.dateTimePicker.Value.Date;
            this._payment.Reference = this.referenceTextBox.Text;
            this._payment.Method = this.methodComboBox.SelectedItem as PaymentMethod;
            this._payment.Insurance = this.insuranceComboBox.SelectedItem as Insurance;
            this._payment.Notes = this.notesTextBox.Text;
            this._payment.RelativePath = this._relativePath;
        }

        private void importButton_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK && !this.ImportFile(dialog.FileName))
                {
                    MessageBox.Show(this, "Set the file root directory and choose the visit's patient and provider before importing a file.", "Import File", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.SavePayment();
        }

        #endregion
    }
}
