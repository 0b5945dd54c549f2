/*
 * OK calls SaveVisit, which copies the controls back into the same Visit object that LoadVisit
 * stored and hands it to the database. The dialog closes only if that save succeeds. LoadVisit
 * must run before SaveVisit, because _visit is set only there. The constructor sets up the four
 * amount boxes and ties their changes to the owed label. LoadVisit fills the controls and gives
 * the database, this form and the visit to three payment list controls that differ only in payment
 * type. The Add buttons store a new person or provider and report it through the callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using HealthExpenseTracker.Database;

namespace HealthExpenseTracker
{
    /// <summary>
    /// Adds or edits one visit with its bills, EOBs and payments. The visit is stored when OK is
    /// pressed; Cancel leaves it as it was. Bills, EOBs and payments are stored as each is edited.
    /// </summary>
    public partial class VisitForm : Form, IVisitWrapper
    {
        #region Fields

        private readonly HealthTrackerDatabaseAccess _db;
        /// <summary>
        /// Null until LoadVisit runs. SaveVisit writes into this same instance, so
        /// ShowDialogForNewVisit can hand back the object it created.
        /// </summary>
        private Visit _visit;

        #endregion

        #region Constructors

        public VisitForm(HealthTrackerDatabaseAccess db)
        {
            this._db = db;
            this.InitializeComponent();

            // Each box allows two decimals, up to 10,000,000. The NumericUpDown minimum stays at
            // its default of 0, so LoadVisit throws if a stored total falls outside 0 to
            // 10,000,000.
            foreach (var amount in new[] { this.billedNumericUpDown, this.writeOffNumericUpDown, this.paidByInsuranceNumericUpDown, this.paidNumericUpDown })
            {
                amount.DecimalPlaces = 2;
                amount.Width = 120;
                amount.Maximum = 10000000m;
                amount.ThousandsSeparator = true;
                // Any of the four boxes changing recomputes the owed label.
                amount.ValueChanged += this.amount_ValueChanged;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Called only after the Add buttons have stored a new entry. When null, no one is
        /// notified.
        /// </summary>
        public PatientAddedCallback PatientAdded { get; set; }
        public ProviderAddedCallback ProviderAdded { get; set; }

        /// <summary>
        /// Each property below queries the database again on every read. The lists come back
        /// freshly built, with hidden entries left out.
        /// </summary>
        public string RootPath
        {
            get { return this._db.GetRootPath(); }
        }

        public Person CurrentPerson
        {
            // Null when nothing is selected, for example when typed text matches no item.
            // SaveVisit relies on that null.
            get { return this.patientComboBox.SelectedItem as Person; }
        }

        public Provider CurrentProvider
        {
            get { return this.providerComboBox.SelectedItem as Provider; }
        }

        public DateTime VisitDate
        {
            // The Date property drops the picker's time of day.
            get { return this.dateOfServiceDateTimePicker.Value.Date; }
        }

        public List<PaymentMethod> PaymentMethods
        {
            get { return this._db.GetListOfPaymentMethod().Where(m => !m.Hidden).ToList(); }
        }

        public List<Insurance> InsuranceList
        {
            get { return this._db.GetListOfInsurance().Where(i => !i.Hidden).ToList(); }
        }

        /// <summary>
        /// Billed less write-off, paid by insurance and paid.
        /// </summary>
        private decimal AmountOwed
        {
            // Example: billed 200, write-off 50, insurance 100 and paid 30 give 20. If paid is 60
            // instead, the result is -10, because no clamp is applied.
            get { return this.billedNumericUpDown.Value - this.writeOffNumericUpDown.Value - this.paidByInsuranceNumericUpDown.Value - this.paidNumericUpDown.Value; }
        }

        #endregion

        #region Methods

        public bool ShowDialogForNewVisit(IWin32Window owner, out Visit newVisit)
        {
            var visit = new Visit { DateOfService = DateTime.Today };
            var ok = this.ShowDialogForVisit(owner, visit);
            // On Cancel the new Visit is discarded and the caller gets null.
            newVisit = ok ? visit : null;
            return ok;
        }

        public bool ShowDialogForVisit(IWin32Window owner, Visit visit)
        {
            this.LoadVisit(visit);
            // OK is only set by okButton_Click, after a successful save.
            return this.ShowDialog(owner) == DialogResult.OK;
        }

        /// <summary>
        /// Fills the dialog from the visit. People and providers that are hidden are left out,
        /// except the visit's own.
        /// </summary>
        internal void LoadVisit(Visit visit)
        {
            this._visit = visit;

            // Items are appended, not cleared. A second LoadVisit on the same form would list each
            // person and provider twice.
            this.patientComboBox.Items.AddRange(this._db.GetListOfPersons().Where(p => !p.Hidden || p == visit.Patient).ToArray());
            this.patientComboBox.SelectedItem = visit.Patient;
            this.providerComboBox.Items.AddRange(this._db.GetListOfProviders().Where(p => !p.Hidden || p == visit.Provider).ToArray());
            this.providerComboBox.SelectedItem = visit.Provider;

            this.dateOfServiceDateTimePicker.Value = visit.DateOfService;
            this.descriptionTextBox.Text = visit.Description;
            this.noteTextBox.Text = visit.Note;
            this.billedNumericUpDown.Value = visit.TotalBilled;
            this.writeOffNumericUpDown.Value = visit.TotalWriteOff;
            this.paidByInsuranceNumericUpDown.Value = visit.TotalPaidByInsurance;
            this.paidNumericUpDown.Value = visit.TotalPaid;
            this.billReceivedCheckBox.Checked = visit.HasReceivedBill;
            this.eobReceivedCheckBox.Checked = visit.HasReceivedEob;
            this.paidCheckBox.Checked = visit.HasPaid;
            // This is set directly because ValueChanged does not fire when a loaded value equals
            // the box's current value, for example when every total is 0.
            this.owedValueLabel.Text = this.AmountOwed.ToString("C2");

            this.billsListControl.Initialize(this._db, this, visit, PaymentType.Bill);
            this.eobsListControl.Initialize(this._db, this, visit, PaymentType.EOB);
            this.paymentsListControl.Initialize(this._db, this, visit, PaymentType.Paid);
        }

        /// <summary>
        /// Copies the dialog into the visit and stores it. The status follows the flags: no bill
        /// yet, WaitingForBill; else no EOB yet, WaitingForEob; else not paid, WaitingToPay; else
        /// Closed. A visit without a patient or a provider is not saved and false is returned.
        /// </summary>
        internal bool SaveVisit()
        {
            // The check runs before any field is copied, so a refused save leaves _visit
            // unchanged.
            if (this.CurrentPerson == null || this.CurrentProvider == null)
            {
                return false;
            }

            this._visit.Patient = this.CurrentPerson;
            this._visit.Provider = this.CurrentProvider;
            this._visit.DateOfService = this.VisitDate;
            this._visit.Description = this.descriptionTextBox.Text;
            this._visit.Note = this.noteTextBox.Text;
            this._visit.TotalBilled = this.billedNumericUpDown.Value;
            this._visit.TotalWriteOff = this.writeOffNumericUpDown.Value;
            this._visit.TotalPaidByInsurance = this.paidByInsuranceNumericUpDown.Value;
            this._visit.TotalPaid = this.paidNumericUpDown.Value;
            // TotalOwed is stored with the same formula the label shows.
            this._visit.TotalOwed = this.AmountOwed;
            this._visit.HasReceivedBill = this.billReceivedCheckBox.Checked;
            this._visit.HasReceivedEob = this.eobReceivedCheckBox.Checked;
            this._visit.HasPaid = this.paidCheckBox.Checked;

            // The flags are tested in order, so the first missing step decides. A visit with a
            // bill and payment but no EOB becomes WaitingForEob even though HasPaid is true.
            if (!this._visit.HasReceivedBill)
            {
                this._visit.Status = VisitPaymentStatus.WaitingForBill;
            }
            else if (!this._visit.HasReceivedEob)
            {
                this._visit.Status = VisitPaymentStatus.WaitingForEob;
            }
            else if (!this._visit.HasPaid)
            {
                this._visit.Status = VisitPaymentStatus.WaitingToPay;
            }
            else
            {
                this._visit.Status = VisitPaymentStatus.Closed;
            }

            this._db.AddOrUpdateVisit(this._visit);
            return true;
        }

        /// <summary>
        /// Stores the name typed into the box as a new entry and selects it. Returns null, and
        /// says so, when no name was typed.
        /// </summary>
        private T AddEntry<T>(ComboBox comboBox, Func<string, T> create, Action<T> store) where T : class
        {
            // Trim makes a whitespace-only entry count as empty. The name is not checked against
            // existing items, so retyping one creates a second entry.
            var name = comboBox.Text.Trim();
            if (name.Length == 0)
            {
                MessageBox.Show(this, "Type the new name into the box first.", "Visit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }

            // The entry is stored first, then added to the box and selected, so CurrentPerson or
            // CurrentProvider returns it afterwards.
            var entry = create(name);
            store(entry);
            comboBox.Items.Add(entry);
            comboBox.SelectedItem = entry;
            return entry;
        }

        private void addPatientButton_Click(object sender, EventArgs e)
        {
            var person = this.AddEntry(this.patientComboBox, name => new Person(name), this._db.AddOrUpdatePerson);
            // Skipped when AddEntry returned null because no name was typed.
            if (person != null && this.PatientAdded != null)
            {
                this.PatientAdded(person);
            }
        }

        private void addProviderButton_Click(object sender, EventArgs e)
        {
            var provider = this.AddEntry(this.providerComboBox, name => new Provider { Name = name }, this._db.AddOrUpdateProvider);
            if (provider != null && this.ProviderAdded != null)
            {
                this.ProviderAdded(provider);
            }
        }

        private void amount_ValueChanged(object sender, EventArgs e)
        {
            this.owedValueLabel.Text = this.AmountOwed.ToString("C2");
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // On failure DialogResult stays unset and the OK button has none of its own, so the
            // form stays open for correction.
            if (this.SaveVisit())
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(this, "Please choose the patient and the provider of the visit.", "Visit", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion
    }
}
