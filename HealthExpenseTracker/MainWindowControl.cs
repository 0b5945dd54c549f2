/*
 * Shows medical visits in an unbound grid, filtered by person, provider and payment status, with
 * billed and owed totals under it. Initialize must run first: it opens the database, fills the
 * three filters, sets _initialized and loads the grid; before that, RefreshVisitList does nothing.
 * Add, edit and delete go through VisitForm or the database and then patch the grid in place,
 * using VisitIsVisible to decide whether a changed visit still matches the filters. Each row keeps
 * its VisitView in Tag, which the totals, selection and edit commands read back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using HealthExpenseTracker.Database;

namespace HealthExpenseTracker
{
    public partial class MainWindowControl : UserControl
    {
        #region Fields

        /// <summary>
        /// Every provider from the database, hidden ones included; it is handed to each VisitView,
        /// while the provider filter shows only the ones not hidden.
        /// </summary>
        private List<Provider> _providers = new List<Provider>();
        /// <summary>
        /// Sentinel filter entries, matched by reference. They are never sent to the database:
        /// queries get null in their place, and VisitIsVisible skips the check when one is
        /// selected.
        /// </summary>
        private readonly Person _allPerson = new Person { Firstname = "Everyone" };
        private readonly Provider _allProvider = new Provider { Name = "All" };

        private HealthTrackerDatabaseAccess _db;

        /// <summary>
        /// Every person, hidden ones included, loaded in Initialize and reloaded by EditPersons;
        /// like _providers it feeds VisitView, not just the filter.
        /// </summary>
        private List<Person> _persons;
        /// <summary>
        /// Set once the root directory has been found or the user has answered the prompt, so
        /// RootDirIsSet asks at most once per control.
        /// </summary>
        private bool _rootDirHasBeenChecked;
        private HealthExpenseTrackerF _mainForm;

        /// <summary>
        /// Guards RefreshVisitList, which needs _db and the filter selections that Initialize sets
        /// up.
        /// </summary>
        private bool _initialized;

        #endregion

        #region Constructors

        public MainWindowControl()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// The two callbacks let people and providers created inside the visit dialog reach this
        /// control's lists without a reload.
        /// </summary>
        public VisitForm CreateNewVisitForm()
        {
            return new VisitForm(this._db)
                         {
                             PatientAdded = this.HandlePatientAdded,
                             ProviderAdded = this.HandleProviderAdded
                         };
        }

        public void Initialize(HealthExpenseTrackerF mainForm, string databasePath)
        {
            this._mainForm = mainForm;

            // Picks the second of the designer's text items; those items are cleared and replaced
            // by status wrappers further down, where the real selection is made.
            this.statusFilterToolStripComboBox.SelectedIndex = 1;

            this.personFilterToolStripComboBox.Items.Add(this._allPerson);

            this.personFilterToolStripComboBox.BeginUpdate();
            try
            {
                // The database is opened inside the person-filter update, so an exception here
                // still reaches EndUpdate in the finally block.
                this._db = new HealthTrackerDatabaseAccess(databasePath);
                this._persons = this._db.GetListOfPersons();
                foreach (var person in this._persons)
                {
                    // Hidden people are left out of the filter only; _persons keeps them so that
                    // older visits can still be shown.
                    if (!person.Hidden)
                    {
                        this.personFilterToolStripComboBox.Items.Add(person);
                    }
                }

                this.personFilterToolStripComboBox.SelectedItem = this._allPerson;
            }
            finally
            {
                this.personFilterToolStripComboBox.EndUpdate();
            }


            this._providers = this._db.GetListOfProviders();
            this.providerFilterToolStripComboBox.Items.Add(this._allProvider);
            this.providerFilterToolStripComboBox.BeginUpdate();
            try
            {
                foreach (var provider in this._providers)
                {
                    if (!provider.Hidden)
                    {
                        this.providerFilterToolStripComboBox.Items.Add(provider);
                    }
                }

                // Selecting the sentinel leaves the provider filter unrestricted on the first
                // load.
                this.providerFilterToolStripComboBox.SelectedItem = this._allProvider;
            }
            finally
            {
                this.providerFilterToolStripComboBox.EndUpdate();
            }


            this.statusFilterToolStripComboBox.BeginUpdate();
            try
            {
                this.statusFilterToolStripComboBox.Items.Clear();
                // The combo box is Sorted, so its final order depends on each wrapper's text.
                // Keeping this reference lets the Pending entry be selected directly, whatever
                // index it ends up at.
                var wrapper = new PaymentStatusWrapper(PaymentStatus.Pending);
                this.statusFilterToolStripComboBox.Items.Add(wrapper);
                this.statusFilterToolStripComboBox.Items.Add(new PaymentStatusWrapper(PaymentStatus.All));
                this.statusFilterToolStripComboBox.Items.Add(new PaymentStatusWrapper(PaymentStatus.Paid));

                this.statusFilterToolStripComboBox.SelectedItem = wrapper;
            }
            finally
            {
                this.statusFilterToolStripComboBox.EndUpdate();
            }

            // Set only after all three filters have a selection, because RefreshVisitList and
            // VisitIsVisible read those selections.
            this._initialized = true;

            this.RefreshVisitList();

            // The first load gets an explicit date sort, so later ResortList calls have a column
            // and direction to reapply.
            this.visitDataGridView.Sort(this.DateColumn, ListSortDirection.Ascending);
        }

        public void PrepareForClose()
        {
            // _db is null if Initialize never ran.
            if (this._db != null)
            {
                this._db.Dispose();
            }
        }

        /// <summary>
        /// Reloads and re-sorts the grid, then leaves selected only the rows whose VisitView holds
        /// a Visit equal (==) to visitToFocus. If no row matches, no row stays selected.
        /// </summary>
        private void RefreshVisitList(Visit visitToFocus)
        {
            this.RefreshVisitList();
            this.ResortList();

            foreach (DataGridViewRow row in this.visitDataGridView.Rows)
            {
                var rowVisit = row.Tag as VisitView;
                if (rowVisit != null && visitToFocus == rowVisit.Visit)
                {
                    row.Selected = true;
                }
                else
                {
                    row.Selected = false;
                }
            }
        }

        private void RefreshVisitList()
        {
            if (!this._initialized)
            {
                return;
            }
            // For example, with the status filter on Pending, a real person selected and the
            // provider filter on _allProvider, the query gets Pending, that person and null.
            var wrapper = this.statusFilterToolStripComboBox.SelectedItem as PaymentStatusWrapper;
            var person = this.personFilterToolStripComboBox.SelectedItem as Person;
            var provider = this.providerFilterToolStripComboBox.SelectedItem as Provider;
            var visits = this._db.GetListOfVisits(wrapper != null ? wrapper.Status : PaymentStatus.All, person == this._allPerson ? null : person, provider == this._allProvider ? null : provider);

            // The grid is unbound, so rows are cleared and rebuilt by hand; the Patient and
            // Provider columns have no DataPropertyName and are set in AddVisitToGrid.
            this.visitDataGridView.Rows.Clear();
            visits.ForEach(this.AddVisitToGrid);
            this.ResortList();
            this.UpdateTotals();
        }

        private void AddVisitToGrid(Visit visit)
        {
            this.AddVisitToGrid(visit, false);
        }

        private void AddVisitToGrid(Visit visit, bool updateTotals)
        {
            // The visit is wrapped with the full person and provider lists, hidden ones included.
            this.AddVisitToGrid(new VisitView(visit, this._persons, this._providers), updateTotals);
        }

        private void AddVisitToGrid(VisitView visit, bool updateTotals)
        {
            int index = this.visitDataGridView.Rows.Add();
            DataGridViewRow row = this.visitDataGridView.Rows[index];
            row.Cells[this.DateColumn.Index].Value = visit.DateOfService;
            row.Cells[this.PatientColumn.Index].Value = visit.Patient;
            row.Cells[this.ProviderColumn.Index].Value = visit.Provider;
            row.Cells[this.DescriptionColumn.Index].Value = visit.Description;
            row.Cells[this.BilledColumn.Index].Value = visit.TotalBilled;
            row.Cells[this.OwedColumn.Index].Value = visit.TotalOwed;
            row.Cells[this.StatusColumn.Index].Value = visit.Status;
            // The VisitView is kept in Tag; UpdateTotals, selection handling, edit and delete all
            // read it back from there.
            row.Tag = visit;

            // Only a single added visit takes this path. A bulk load passes false and lets
            // RefreshVisitList total and sort once at the end.
            if (updateTotals)
            {
                this.UpdateTotals();
                this.ResortList();
                // The new row is re-sorted into place first, then becomes the only selected row.
                this.visitDataGridView.ClearSelection();
                row.Selected = true;
                row.Visible = true;
            }
        }

        private void addVisittoolStripButton_Click(object sender, EventArgs e)
        {
            // A Cancel answer to the root-directory prompt stops the add before any dialog opens.
            if (!this.RootDirIsSet())
            {
                return;
            }

            Visit newVisit;
            using (VisitForm vf = this.CreateNewVisitForm())
            {
                if (!vf.ShowDialogForNewVisit(this, out newVisit))
                {
                    //User cancelled new visit form (probably)
                    return;
                }
            }

            // The new visit is saved by the dialog either way; it is added to the grid only if it
            // matches the current filters.
            if (this.VisitIsVisible(newVisit))
            {
                this.AddVisitToGrid(newVisit, true);
            }
        }

        /// <summary>
        /// Returns null when nothing is selected; with several rows selected it returns the row at
        /// index 0 of SelectedRows.
        /// </summary>
        private DataGridViewRow SelectedRow
        {
            get
            {
                if (this.visitDataGridView.SelectedRows.Count == 0)
                {
                    return null;
                }

                return this.visitDataGridView.SelectedRows[0];
            }
        }

        private void editVisitToolStripButton_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = this.SelectedRow;
            if (row == null)
            {
                return;
            }

            // The selection is checked before the root-directory prompt, so the prompt never
            // appears for an edit that cannot happen.
            if (!this.RootDirIsSet())
            {
                return;
            }

            var visitView = row.Tag as VisitView;
            if (visitView != null)
            {
                using (VisitForm vf = this.CreateNewVisitForm())
                {
                    if (!vf.ShowDialogForVisit(this, visitView.Visit))
                    {
                        return;
                    }
                }

                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    // The old row is always removed and a new row is built from the edited Visit,
                    // so changed names and amounts appear. The visit drops out of the grid if it
                    // no longer matches the filters, for example when Pending is shown and the
                    // edit closed it.
                    this.visitDataGridView.Rows.Remove(row);

                    if (this.VisitIsVisible(visitView.Visit))
                    {
                        this.AddVisitToGrid(visitView.Visit, false);
                        this.ResortList();
                    }

                    // Called outside the if, so the totals also lose a visit that was filtered
                    // out.
                    this.UpdateTotals();
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        private void deleteToolStripButton_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = this.SelectedRow;
            if (row == null)
            {
                return;
            }

            var visitView = row.Tag as VisitView;
            if (visitView == null)
            {
                return;
            }

            // Button2 (No) is the default, so pressing Enter declines the delete.
            if (DialogResult.Yes != MessageBox.Show(this, "Are you sure you want to delete this entry?", "Delete?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
            {
                return;
            }


            Cursor.Current = Cursors.WaitCursor;
            try
            {
                Visit visit = visitView.Visit;
                if (visit != null)
                {
                    // The database delete runs first; the row and the totals change only after it
                    // returns without throwing.
                    this._db.DeleteVisit(visit);
                    this.visitDataGridView.Rows.Remove(row);
                    this.UpdateTotals();
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void visitDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // Edit and remove need exactly one row, while Total Selected Entries stays enabled for
            // any selection.
            var selection = this.visitDataGridView.SelectedRows.Count == 1;

            this.editToolStripMenuItem.Enabled = selection;
            this.editVisitToolStripButton.Enabled = selection;


            this.removeToolStripMenuItem.Enabled = selection;
            this.deleteToolStripButton.Enabled = selection;
        }

        private void visitDataGridView_DoubleClick(object sender, EventArgs e)
        {
            if (this.visitDataGridView.SelectedRows.Count > 0)
            {
                // Goes through the toolbar button so a double-click runs the same edit handler.
                this.editVisitToolStripButton.PerformClick();
            }
        }

        private void HandlePatientAdded(Person newPerson)
        {
            // New people go into both the filter and _persons; a new provider in
            // HandleProviderAdded goes only into _providers.
            this.personFilterToolStripComboBox.Items.Add(newPerson);
            this._persons.Add(newPerson);
        }

        private void HandleProviderAdded(Provider newProvider)
        {
            this._providers.Add(newProvider);
        }

        /// <summary>
        /// Sums the VisitView amounts of every row in the grid, which holds only the visits that
        /// match the filters. For example, rows billing 100.00 and 25.50 show 125.50 in the current
        /// culture's currency format with two decimals.
        /// </summary>
        private void UpdateTotals()
        {
            decimal billed = 0;
            decimal owed = 0;
            foreach (DataGridViewRow row in this.visitDataGridView.Rows)
            {
                var visitView = row.Tag as VisitView;
                if (visitView != null)
                {
                    billed += visitView.TotalBilled;
                    owed += visitView.TotalOwed;
                }
            }

            this.totalBilledLabel.Text = billed.ToString("C2");
            this.totalOwedLabel.Text = owed.ToString("C2");
        }

        /// <summary>
        /// Rows added after a sort are not placed in order by the grid, so the grid's last sort
        /// column and direction are applied again. With no sort column there is nothing to reapply.
        /// </summary>
        private void ResortList()
        {
            if (this.visitDataGridView.SortedColumn == null)
            {
                return;
            }
            if (this.visitDataGridView.SortOrder == SortOrder.Ascending)
            {
                this.visitDataGridView.Sort(this.visitDataGridView.SortedColumn, ListSortDirection.Ascending);
            }
            else
            {
                this.visitDataGridView.Sort(this.visitDataGridView.SortedColumn, ListSortDirection.Descending);
            }
        }

        private void refreshToolStripButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                this.RefreshVisitList();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        internal void EditPaymentMethods()
        {
            using (var f = new EditListForm())
            {
                f.ShowDialogForPaymentMethods(this, this._db);
            }
        }

        /// <summary>
        /// Names and hidden flags may have changed, so the people, their filter choices and the
        /// list are reloaded when the dialog reports a change. The filter keeps its person unless
        /// that person is now hidden.
        /// </summary>
        internal void EditPersons()
        {
            using (var f = new EditListForm())
            {
                if (f.ShowDialogForPersons(this, this._db))
                {
                    this._persons = this._db.GetListOfPersons();
                    this.RefillFilter(this.personFilterToolStripComboBox, this._allPerson, this._persons.Where(p => !p.Hidden));
                    // The refresh goes through the button, so it gets the wait cursor, and the
                    // grid rebuilds its VisitViews from the reloaded list.
                    this.refreshToolStripButton.PerformClick();
                }
            }
        }

        /// <summary>
        /// Reloads the providers and their filter choices as EditPersons does for people.
        /// </summary>
        internal void EditProviders()
        {
            using (var f = new EditListForm())
            {
                if (f.ShowDialogForProviders(this, this._db))
                {
                    this._providers = this._db.GetListOfProviders();
                    this.RefillFilter(this.providerFilterToolStripComboBox, this._allProvider, this._providers.Where(p => !p.Hidden));
                    this.refreshToolStripButton.PerformClick();
                }
            }
        }

        /// <summary>
        /// Fills a filter with its sentinel entry and the given entries. The selected entry stays
        /// selected if it is still listed; otherwise the sentinel is selected.
        /// </summary>
        private void RefillFilter(ToolStripComboBox filter, object all, IEnumerable<object> entries)
        {
            var selected = filter.SelectedItem;
            filter.Items.Clear();
            filter.Items.Add(all);
            filter.Items.AddRange(entries.ToArray());
            filter.SelectedItem = filter.Items.Contains(selected) ? selected : all;
        }

        internal void EditInsurance()
        {
            using (var f = new EditListForm())
            {
                if (f.ShowDialogForInsurance(this, this._db))
                {
                    // Insurance changes leave the filters as they are, so only the grid is
                    // reloaded.
                    this.refreshToolStripButton.PerformClick();
                }
            }
        }

        internal void EditRootPath()
        {
            using (var f = new RootDirectoryForm())
            {
                string newRoot;
                if (f.ShowDialog(this, this._db.GetRootPath(), out newRoot))
                {
                    // The new path is written only if the dialog returns true.
                    this._db.UpdateRootPath(newRoot);
                }
            }
        }

        /// <summary>
        /// Returns true when a root path is stored or the user answers Yes or No. Only Cancel
        /// returns false. Yes and No both set _rootDirHasBeenChecked, even if the path dialog was
        /// cancelled, so the question is not asked again.
        /// </summary>
        private bool RootDirIsSet()
        {
            if (this._rootDirHasBeenChecked)
            {
                return true;
            }

            if (!string.IsNullOrEmpty(this._db.GetRootPath()))
            {
                this._rootDirHasBeenChecked = true;
                return true;
            }

            var answer = MessageBox.Show(this, "The file root directory has not been set for imported files.  Do you wish to set this now?", "File Root", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (DialogResult.Cancel == answer)
            {
                return false;
            }

            if (DialogResult.Yes == answer)
            {
                this.EditRootPath();
            }

            this._rootDirHasBeenChecked = true;
            return true;
        }

        /// <summary>
        /// Unlike UpdateTotals, this reads from each row's Visit and also adds up insurance
        /// payments and paid amounts; with no row selected the dialog shows four zeros.
        /// </summary>
        private void totalSelectedEntriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                var billed = 0.0m;
                var paidByIns = 0.0m;
                var paid = 0.0m;
                var owed = 0.0m;
                foreach (DataGridViewRow row in this.visitDataGridView.SelectedRows)
                {
                    var visitView = row.Tag as VisitView;
                    billed += visitView.Visit.TotalBilled;
                    paidByIns += visitView.Visit.TotalPaidByInsurance;
                    paid += visitView.Visit.TotalPaid;
                    owed += visitView.Visit.TotalOwed;
                }

                using (var f = new TotalsForm())
                {
                    f.ShowDialog(this, billed, paidByIns, paid, owed);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        public void ArchiveData()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                DateTime first;
                DateTime last;
                // The dates of closed visits are read before the dialog opens and passed to it as
                // its range.
                this._db.GetTimeRangeOfClosedVisits(out first, out last);
                using (
                    var f = new ArchiveDataForm())
                {
                    // The grid is reloaded only when the dialog reports that it archived
                    // something.
                    if (f.ShowDialog(this, this._db, first, last))
                    {
                        this.RefreshVisitList();
                    }
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private bool VisitIsVisible(Visit visit)
        {
            var wrapper = this.statusFilterToolStripComboBox.SelectedItem as PaymentStatusWrapper;
            var person = this.personFilterToolStripComboBox.SelectedItem as Person;
            var provider = this.providerFilterToolStripComboBox.SelectedItem as Provider;

            // Depends on Initialize having selected a status wrapper. Paid keeps only Closed
            // visits and Pending keeps all the others.
            switch (wrapper.Status)
            {
                case PaymentStatus.Paid:
                    if (visit.Status != VisitPaymentStatus.Closed)
                        return false;
                    break;
                // "Open" means any status other than Closed. All lets every status through.
                case PaymentStatus.Pending:
                    if (visit.Status == VisitPaymentStatus.Closed)
                        return false;
                    break;
            }

            // The patient and provider checks use != against the selected entry; a sentinel
            // selection skips its check.
            if (person != this._allPerson && visit.Patient != person)
            {
                return false;
            }

            if (provider != this._allProvider && visit.Provider != provider)
            {
                return false;
            }

            return true;
        }

        public void ShowHelp()
        {
            // Any exception from starting the help page is shown in a message box instead of being
            // thrown.
            try
            {
                Process.Start(@"http://support.example/forum");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
