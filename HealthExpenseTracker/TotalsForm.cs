/*
 * A modal dialog that receives four decimal totals, writes each into its value label as
 * two-decimal currency in the current culture, and then shows itself over the owner window.
 */
using System.Windows.Forms;

namespace HealthExpenseTracker
{
    /// <summary>
    /// Shows the totals of the selected visits as currency.
    /// </summary>
    public partial class TotalsForm : Form
    {
        #region Constructors

        public TotalsForm()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// The labels are filled before the base ShowDialog(owner) call, so the dialog opens
        /// showing these values. Its result is returned unchanged.
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner, decimal billed, decimal paidByInsurance, decimal paid, decimal owed)
        {
            this.billedValueLabel.Text = billed.ToString("C2");
            this.paidByInsuranceValueLabel.Text = paidByInsurance.ToString("C2");
            this.paidValueLabel.Text = paid.ToString("C2");
            this.owedValueLabel.Text = owed.ToString("C2");
            return this.ShowDialog(owner);
        }

        #endregion
    }
}
