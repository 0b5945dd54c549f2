using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using HealthExpenseTracker.Database;

namespace HealthExpenseTracker
{
    /// <summary>
    /// Edits one list of named entries (people, providers, insurance companies or payment
    /// methods): add a name, rename the selected entry, hide or show it. Every change is stored at
    /// once; entries are never removed, since visits and payments may still refer to them.
    /// </summary>
    public partial class EditListForm : Form
    {
        #region Fields

        private Func<string, object> _create;
        private Action<object, string> _rename;
        private Func<object, bool> _isHidden;
        private Action<object, bool> _setHidden;
        private Action<object> _store;
        private bool _changed;

        #endregion

        #region Constructors

        public EditListForm()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Methods

        public bool ShowDialogForPersons(IWin32Window owner, HealthTrackerDatabaseAccess db)
        {
            this.LoadPersons(db);
            return this.ShowList(owner);
        }

        public bool ShowDialogForProviders(IWin32Window owner, HealthTrackerDatabaseAccess db)
        {
            this.LoadProviders(db);
            return this.ShowList(owner);
        }

        public bool ShowDialogForInsurance(IWin32Window owner, HealthTrackerDatabaseAccess db)
        {
            this.LoadInsurance(db);
            return this.ShowList(owner);
        }

        public bool ShowDialogForPaymentMethods(IWin32Window owner, HealthTrackerDatabaseAccess db)
        {
            this.LoadPaymentMethods(db);
            return this.ShowList(owner);
        }

        internal void LoadPersons(HealthTrackerDatabaseAccess db)
        {
            this.LoadList("People", db.GetListOfPersons(), name => new Person(name), (p, name) => p.Firstname = name, p => p.Hidden, (p, hidden) => p.Hidden = hidden, db.AddOrUpdatePerson);
        }

        internal void LoadProviders(HealthTrackerDatabaseAccess db)
        {
            this.LoadList("Providers", db.GetListOfProviders(), name => new Provider { Name = name }, (p, name) => p.Name = name, p => p.Hidden, (p, hidden) => p.Hidden = hidden, db.AddOrUpdateProvider);
        }

        internal void LoadInsurance(HealthTrackerDatabaseAccess db)
        {
            this.LoadList("Insurance Companies", db.GetListOfInsurance(), name => new Insurance { Name = name }, (i, name) => i.Name = name, i => i.Hidden, (i, hidden) => i.Hidden = hidden, db.AddOrUpdateInsurance);
        }

        internal void LoadPaymentMethods(HealthTrackerDatabaseAccess db)
        {
            this.LoadList("Payment Methods", db.GetListOfPaymentMethod(), name => new PaymentMethod { Name = name }, (m, name) => m.Name = name, m => m.Hidden, (m, hidden) => m.Hidden = hidden, db.AddOrUpdatePaymentMethod);
        }

        private void LoadList<T>(string title, List<T> entries, Func<string, T> create, Action<T, string> rename, Func<T, bool> isHidden, Action<T, bool> setHidden, Action<T> store)
        {
            this.Text = title;
            this._create = name => create(name);
            this._rename = (entry, name) => rename((T)entry, name);
            this._isHidden = entry => isHidden((T)entry);
            this._setHidden = (entry, hidden) => setHidden((T)entry, hidden);
            this._store = entry => store((T)entry);
            this.entriesListBox.Items.AddRange(entries.Cast<object>().ToArray());
        }

        /// <summary>
        /// Returns whether any entry was added or changed, however the dialog was closed.
        /// </summary>
        private bool ShowList(IWin32Window owner)
        {
            this.ShowDialog(owner);
            return this._changed;
        }

        /// <summary>
        /// Stores a new entry. An empty name is refused and returns false.
        /// </summary>
        internal bool AddEntry(string name)
        {
            name = name.Trim();
            if (name.Length == 0)
            {
                return false;
            }

            this.Store(this._create(name));
            return true;
        }

        /// <summary>
        /// Renames the selected entry. Without a selection, or with an empty name, nothing changes
        /// and false is returned.
        /// </summary>
        internal bool RenameSelected(string name)
        {
            name = name.Trim();
            var entry = this.entriesListBox.SelectedItem;
            if (entry == null || name.Length == 0)
            {
                return false;
            }

            this._rename(entry, name);
            this.Store(entry);
            return true;
        }

        internal void ToggleSelectedHidden()
        {
            var entry = this.entriesListBox.SelectedItem;
            if (entry != null)
            {
                this._setHidden(entry, !this._isHidden(entry));
                this.Store(entry);
            }
        }

        /// <summary>
        /// Stores the entry, then puts it (back) into the list so that its shown text follows the
        /// change, and selects it.
        /// </summary>
        private void Store(object entry)
        {
            this._store(entry);
            this._changed = true;

            var index = this.entriesListBox.Items.IndexOf(entry);
            if (index < 0)
            {
                index = this.entriesListBox.Items.Add(entry);
            }
            else
            {
                this.entriesListBox.Items[index] = entry;
            }

            this.entriesListBox.SelectedIndex = index;
            this.UpdateButtons();
        }

        private void UpdateButtons()
        {
            var entry = this.entriesListBox.SelectedItem;
            this.renameButton.Enabled = entry != null;
            this.hideButton.Enabled = entry != null;
            this.hideButton.Text = entry != null && this._isHidden(entry) ? "Show" : "Hide";
            if (entry != null)
            {
                this.nameTextBox.Text = entry.ToString();
            }
        }

        private void entriesListBox_Format(object sender, ListControlConvertEventArgs e)
        {
            if (this._isHidden(e.ListItem))
            {
                e.Value = e.ListItem + " (hidden)";
            }
        }

        private void entriesListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateButtons();
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            if (!this.AddEntry(this.nameTextBox.Text))
            {
                MessageBox.Show(this, "Please enter a name.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void renameButton_Click(object sender, EventArgs e)
        {
            if (!this.RenameSelected(this.nameTextBox.Text))
            {
                MessageBox.Show(this, "Please enter a name.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void hideButton_Click(object sender, EventArgs e)
        {
            this.ToggleSelectedHidden();
        }

        #endregion
    }
}
