using System;
using System.Windows.Forms;
using HealthExpenseTracker.Database;

namespace HealthExpenseTracker
{
    /// <summary>
    /// Lists the payment records of one type (bills, EOBs or payments) of a visit, with add, edit
    /// and remove. Each change is stored at once.
    /// </summary>
    public partial class PaymentListControl : UserControl
    {
        #region Fields

        private HealthTrackerDatabaseAccess _db;
        private IVisitWrapper _visitWrapper;
        private Visit _visit;
        private PaymentType _type;

        #endregion

        #region Constructors

        public PaymentListControl()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Methods

        public void Initialize(HealthTrackerDatabaseAccess db, IVisitWrapper visitWrapper, Visit visit, PaymentType type)
        {
            this._db = db;
            this._visitWrapper = visitWrapper;
            this._visit = visit;
            this._type = type;
            this.RefreshList();
        }

        private void RefreshList()
        {
            this.paymentsListBox.Items.Clear();
            this.paymentsListBox.Items.AddRange(this._db.GetPaymentsForVisit(this._visit, this._type).ToArray());
        }

        private void EditPayment(Payment payment)
        {
            using (var f = new PaymentForm(this._visitWrapper, payment))
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    this._db.AddOrUpdatePayment(payment);
                    this.RefreshList();
                }
            }
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            this.EditPayment(new Payment(this._visit.VisitId) { Type = this._type, Date = DateTime.Today });
        }

        private void editButton_Click(object sender, EventArgs e)
        {
            var payment = this.paymentsListBox.SelectedItem as Payment;
            if (payment != null)
            {
                this.EditPayment(payment);
            }
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            var payment = this.paymentsListBox.SelectedItem as Payment;
            if (payment != null)
            {
                this._db.DeletePayment(payment);
                this.RefreshList();
            }
        }

        private void paymentsListBox_Format(object sender, ListControlConvertEventArgs e)
        {
            var payment = (Payment)e.ListItem;
            e.Value = string.Format("{0:d}   {1}   {2}   {3}   {4}", payment.Date, payment.Reference, payment.Method, payment.Insurance, payment.RelativePath);
        }

        #endregion
    }
}
