/*
 * Opens the main form and MainWindowControl on a file prepared through TestDatabase, whose own
 * connection is disposed first so the UI can open the same file. The tests then read the visit
 * grid and the total labels through their control names, and close with Close or PrepareForClose
 * so the file is free again for Reopen and for TestDatabase.Dispose.
 */
using System.Linq;
using System.Windows.Forms;
using HealthExpenseTracker.Database;
using Xunit;

namespace HealthExpenseTracker.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MainForm_OpensTheDatabaseOnLoad_AndReleasesItOnClose()
        {
            using (var t = new TestDatabase())
            {
                t.AddVisit(new Person("Ann"), new Provider { Name = "Dr A" }, 1, VisitPaymentStatus.WaitingForBill, 40, 40);
                // The test's own connection is closed so the form can open the same file.
                t.Db.Dispose();

                using (var form = new HealthExpenseTrackerF(t.DatabasePath))
                {
                    form.Show();
                    // The one stored visit gives one grid row once the form is shown.
                    Assert.Single(TestDatabase.Find<DataGridView>(form, "visitDataGridView").Rows);
                    form.Close();
                }

                // db4o locks an open file, so this fails unless PrepareForClose released it.
                Assert.Single(t.Reopen().GetListOfPersons());
            }
        }

        [Fact]
        public void Grid_FollowsThePersonProviderAndStatusFilters_WithTotalsOfTheRowsShown()
        {
            using (var t = new TestDatabase())
            {
                var ann = new Person("Ann");
                var bob = new Person("Bob");
                var drA = new Provider { Name = "Dr A" };
                var drB = new Provider { Name = "Dr B" };
                t.AddVisit(ann, drA, 3, VisitPaymentStatus.Closed, 100, 0);
                // Owed differs from billed here so the owed total can be told apart from the
                // billed total.
                t.AddVisit(ann, drB, 1, VisitPaymentStatus.WaitingForEob, 50, 20);
                t.AddVisit(bob, drA, 2, VisitPaymentStatus.WaitingToPay, 30, 30);
                t.Db.Dispose();

                using (var control = new MainWindowControl())
                {
                    // With the default filters, the open visits are Ann/Dr B on day 1 (50 billed,
                    // 20 owed) and Bob/Dr A on day 2 (30, 30), giving totals 80 and 50.
                    control.Initialize(null, t.DatabasePath);
                    var filters = TestDatabase.Find<ToolStrip>(control, "filterToolStrip");
                    var person = (ToolStripComboBox)filters.Items["personFilterToolStripComboBox"];
                    var provider = (ToolStripComboBox)filters.Items["providerFilterToolStripComboBox"];
                    var status = (ToolStripComboBox)filters.Items["statusFilterToolStripComboBox"];
                    var refresh = filters.Items["refreshToolStripButton"];

                    // Starts on "Open" for everyone, in date order.
                    AssertRows(control, new[] { "Ann Dr B", "Bob Dr A" }, 80, 50);

                    // Ann with status All gives Dr B on day 1 then Dr A on day 3: billed 50 + 100
                    // = 150, owed 20 + 0 = 20.
                    person.SelectedItem = person.Items.Cast<object>().Single(p => p.ToString() == "Ann");
                    status.SelectedItem = status.Items.Cast<object>().Single(s => s.ToString() == "All");
                    refresh.PerformClick();
                    AssertRows(control, new[] { "Ann Dr B", "Ann Dr A" }, 150, 20);

                    // "Everyone" is picked by its text and clears the person filter.
                    person.SelectedIndex = person.FindStringExact("Everyone");
                    provider.SelectedItem = provider.Items.Cast<object>().Single(p => p.ToString() == "Dr A");
                    // Paid with Dr A leaves only the closed visit: 100 billed, 0 owed.
                    status.SelectedItem = status.Items.Cast<object>().Single(s => s.ToString() == "Paid");
                    refresh.PerformClick();
                    AssertRows(control, new[] { "Ann Dr A" }, 100, 0);

                    // Releases the file so TestDatabase.Dispose can delete its folder.
                    control.PrepareForClose();
                }
            }
        }

        [Fact]
        public void RemovedVisit_IsLeftOutOfTheGrid()
        {
            using (var t = new TestDatabase())
            {
                var ann = new Person("Ann");
                var drA = new Provider { Name = "Dr A" };
                t.AddVisit(ann, drA, 1, VisitPaymentStatus.WaitingForBill, 40, 40);
                // The deleted visit (60, 60) would change the totals if counted; they stay at 40
                // and 40.
                t.Db.DeleteVisit(t.AddVisit(ann, drA, 2, VisitPaymentStatus.WaitingForBill, 60, 60));
                t.Db.Dispose();

                using (var control = new MainWindowControl())
                {
                    control.Initialize(null, t.DatabasePath);
                    AssertRows(control, new[] { "Ann Dr A" }, 40, 40);
                    control.PrepareForClose();
                }
            }
        }

        /// <summary>
        /// Rows are matched as "patient provider" strings in grid order, and the totals are
        /// compared with the current culture's C2 currency text.
        /// </summary>
        private static void AssertRows(Control control, string[] patientsAndProviders, decimal billed, decimal owed)
        {
            var grid = TestDatabase.Find<DataGridView>(control, "visitDataGridView");
            Assert.Equal(patientsAndProviders, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["PatientColumn"].Value + " " + r.Cells["ProviderColumn"].Value));
            Assert.Equal(billed.ToString("C2"), TestDatabase.Find<Label>(control, "totalBilledLabel").Text);
            Assert.Equal(owed.ToString("C2"), TestDatabase.Find<Label>(control, "totalOwedLabel").Text);
        }
    }
}
