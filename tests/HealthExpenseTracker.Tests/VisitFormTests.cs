/*
 * Drives VisitForm and PaymentForm through their named controls and public methods, then reopens
 * the database to check the stored result: the amount owed, the status taken from three check
 * boxes, refusal without a patient, and copying an imported file under the root path.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using HealthExpenseTracker.Database;
using Xunit;

namespace HealthExpenseTracker.Tests
{
    public class VisitFormTests
    {
        [Fact]
        public void NewVisit_IsStoredWithItsAmountOwedAndStatus()
        {
            using (var t = new TestDatabase())
            {
                var ann = new Person("Ann");
                var drA = new Provider { Name = "Dr A" };
                // Stored before the form is built; Choose then selects these very objects in the
                // combo boxes.
                t.Db.AddOrUpdatePerson(ann);
                t.Db.AddOrUpdateProvider(drA);

                using (var form = new VisitForm(t.Db))
                {
                    form.LoadVisit(new Visit { DateOfService = new DateTime(2026, 3, 1) });
                    Choose(form, ann, drA);
                    TestDatabase.Find<TextBox>(form, "descriptionTextBox").Text = "Checkup";
                    // Owed is billed minus write-off, insurance and paid: 100 - 10 - 60 - 5 = 25.
                    TestDatabase.Find<NumericUpDown>(form, "billedNumericUpDown").Value = 100;
                    TestDatabase.Find<NumericUpDown>(form, "writeOffNumericUpDown").Value = 10;
                    TestDatabase.Find<NumericUpDown>(form, "paidByInsuranceNumericUpDown").Value = 60;
                    TestDatabase.Find<NumericUpDown>(form, "paidNumericUpDown").Value = 5;
                    Assert.True(form.SaveVisit());
                }

                // The saved visit counts as Pending, so the Pending filter finds it.
                var visit = t.Reopen().GetListOfVisits(PaymentStatus.Pending, null, null).Single();
                Assert.Equal("Ann", visit.Patient.Firstname);
                Assert.Equal("Dr A", visit.Provider.Name);
                Assert.Equal("Checkup", visit.Description);
                Assert.Equal(25m, visit.TotalOwed);
                Assert.Equal(VisitPaymentStatus.WaitingForBill, visit.Status);
            }
        }

        /// <summary>
        /// The first unchecked flag, in the order bill, EOB, paid, sets the status; with all three
        /// checked the visit is Closed.
        /// </summary>
        [Theory]
        [InlineData(false, true, true, VisitPaymentStatus.WaitingForBill)]
        [InlineData(true, false, true, VisitPaymentStatus.WaitingForEob)]
        [InlineData(true, true, false, VisitPaymentStatus.WaitingToPay)]
        [InlineData(true, true, true, VisitPaymentStatus.Closed)]
        public void EditedVisit_TakesItsStatusFromTheFlags(bool bill, bool eob, bool paid, VisitPaymentStatus expected)
        {
            using (var t = new TestDatabase())
            {
                var visit = t.AddVisit(new Person("Ann"), new Provider { Name = "Dr A" }, 1, VisitPaymentStatus.WaitingForBill, 100, 100);

                using (var form = new VisitForm(t.Db))
                {
                    form.LoadVisit(visit);
                    TestDatabase.Find<CheckBox>(form, "billReceivedCheckBox").Checked = bill;
                    TestDatabase.Find<CheckBox>(form, "eobReceivedCheckBox").Checked = eob;
                    TestDatabase.Find<CheckBox>(form, "paidCheckBox").Checked = paid;
                    Assert.True(form.SaveVisit());
                }

                Assert.Equal(expected, t.Reopen().GetListOfVisits(PaymentStatus.All, null, null).Single().Status);
            }
        }

        [Fact]
        public void VisitWithoutPatient_IsNotSaved()
        {
            using (var t = new TestDatabase())
            {
                var drA = new Provider { Name = "Dr A" };
                t.Db.AddOrUpdateProvider(drA);

                using (var form = new VisitForm(t.Db))
                {
                    form.LoadVisit(new Visit { DateOfService = new DateTime(2026, 3, 1) });
                    // No patient is selected, so SaveVisit returns false and nothing is stored.
                    Choose(form, null, drA);
                    Assert.False(form.SaveVisit());
                }

                Assert.Empty(t.Reopen().GetListOfVisits(PaymentStatus.All, null, null));
            }
        }

        [Fact]
        public void ImportedFile_IsCopiedUnderTheRoot_AndOnlyWhenARootIsSet()
        {
            using (var t = new TestDatabase())
            {
                var ann = new Person("Ann");
                var drA = new Provider { Name = "Dr A" };
                var visit = t.AddVisit(ann, drA, 1, VisitPaymentStatus.WaitingForBill, 100, 100);
                var source = Path.Combine(t.Folder, "bill.pdf");
                File.WriteAllText(source, "bill");
                var root = Path.Combine(t.Folder, "root");
                var payment = new Payment(visit.VisitId) { Type = PaymentType.Bill };

                using (var form = new VisitForm(t.Db))
                {
                    form.LoadVisit(visit);
                    using (var paymentForm = new PaymentForm(form, payment))
                    {
                        // No root path is set yet, so the import is refused.
                        Assert.False(paymentForm.ImportFile(source));
                        // Set through the same connection the form uses, so the next import sees
                        // it.
                        t.Db.UpdateRootPath(root);
                        Assert.True(paymentForm.ImportFile(source));
                        // SavePayment fills RelativePath on the very payment object passed in.
                        paymentForm.SavePayment();
                    }
                }

                // Patient first name, provider name, date of service as yyyy-MM-dd, then the file
                // name, joined with the platform separator.
                Assert.Equal(Path.Combine("Ann", "Dr A", "2026-03-01", "bill.pdf"), payment.RelativePath);
                Assert.Equal("bill", File.ReadAllText(Path.Combine(root, payment.RelativePath)));
            }
        }

        /// <summary>
        /// Sets each combo box's selected object directly; passing null leaves that box with
        /// nothing selected.
        /// </summary>
        private static void Choose(VisitForm form, Person patient, Provider provider)
        {
            TestDatabase.Find<ComboBox>(form, "patientComboBox").SelectedItem = patient;
            TestDatabase.Find<ComboBox>(form, "providerComboBox").SelectedItem = provider;
        }
    }
}
