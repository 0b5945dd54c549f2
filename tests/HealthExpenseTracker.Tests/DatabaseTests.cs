/*
 * Checks HealthTrackerDatabaseAccess and DatabaseArchiver against a throwaway db4o file from
 * TestDatabase: visit filters, payment lookup, the root path setting, delete inside a transaction,
 * and archiving old closed visits to a second file. Many checks go through Reopen first, so they
 * read back what reached the file rather than objects still held in memory. Visits are built by
 * TestDatabase.AddVisit with a day in March 2026, so ordering by DateOfService puts them in the
 * order of their day arguments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using HealthExpenseTracker.Database;
using Xunit;

namespace HealthExpenseTracker.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void GetListOfVisits_FiltersByStatusPersonAndProvider_AndSkipsDeletedVisits()
        {
            using (var t = new TestDatabase())
            {
                var ann = new Person("Ann");
                var bob = new Person("Bob");
                var drA = new Provider { Name = "Dr A" };
                var drB = new Provider { Name = "Dr B" };
                // Days 1 to 4 give each visit a distinct date, and the later OrderBy calls rely on
                // that to fix the order being compared.
                var closed = t.AddVisit(ann, drA, 1, VisitPaymentStatus.Closed, 100, 0);
                var open = t.AddVisit(ann, drB, 2, VisitPaymentStatus.WaitingForEob, 50, 50);
                var other = t.AddVisit(bob, drA, 3, VisitPaymentStatus.WaitingForBill, 30, 30);
                var deleted = t.AddVisit(bob, drB, 4, VisitPaymentStatus.WaitingToPay, 10, 10);
                t.Db.DeleteVisit(deleted);

                // The deleted visit on day 4 is missing from even the widest query.
                Assert.Equal(new[] { closed, open, other }, t.Db.GetListOfVisits(PaymentStatus.All, null, null).OrderBy(v => v.DateOfService));
                // Pending here takes the WaitingForEob and WaitingForBill visits and leaves out
                // the Closed one.
                Assert.Equal(new[] { open, other }, t.Db.GetListOfVisits(PaymentStatus.Pending, null, null).OrderBy(v => v.DateOfService));
                Assert.Equal(new[] { closed }, t.Db.GetListOfVisits(PaymentStatus.Paid, null, null));
                // A person filter alone: Ann's visits are days 1 and 2, whatever their provider.
                Assert.Equal(new[] { closed, open }, t.Db.GetListOfVisits(PaymentStatus.All, ann, null).OrderBy(v => v.DateOfService));
                Assert.Equal(new[] { closed, other }, t.Db.GetListOfVisits(PaymentStatus.All, null, drA).OrderBy(v => v.DateOfService));
                // Status, person and provider filters combine: only Bob's visit with Dr A is
                // pending.
                Assert.Equal(new[] { other }, t.Db.GetListOfVisits(PaymentStatus.Pending, bob, drA));
                // The only visit for Bob with Dr B was deleted, so nothing matches.
                Assert.Empty(t.Db.GetListOfVisits(PaymentStatus.All, bob, drB));
            }
        }

        [Fact]
        public void GetPaymentsForVisit_MatchesByVisitIdAndType_OrderedByDate()
        {
            using (var t = new TestDatabase())
            {
                var visit = new Visit();
                // The later payment is stored first, so the expected order can only come from
                // Date, not from insertion order.
                var later = new Payment(visit.VisitId) { Type = PaymentType.Bill, Date = new DateTime(2026, 2, 1) };
                var earlier = new Payment(visit.VisitId) { Type = PaymentType.Bill, Date = new DateTime(2026, 1, 1) };
                t.Db.AddOrUpdatePayment(later);
                t.Db.AddOrUpdatePayment(earlier);
                // An EOB for the same visit and a Bill for some other visit id must both stay out
                // of the Bill query.
                t.Db.AddOrUpdatePayment(new Payment(visit.VisitId) { Type = PaymentType.EOB });
                t.Db.AddOrUpdatePayment(new Payment(Guid.NewGuid()) { Type = PaymentType.Bill });

                // A separate Visit object carrying the same id still finds the payments, so lookup
                // goes by VisitId, not by object identity.
                var sameId = new Visit { VisitId = visit.VisitId };
                Assert.Equal(new[] { earlier, later }, t.Db.GetPaymentsForVisit(sameId, PaymentType.Bill));

                t.Db.DeletePayment(earlier);
                Assert.Equal(new[] { later }, t.Db.GetPaymentsForVisit(visit, PaymentType.Bill));
            }
        }

        [Fact]
        public void RootPath_IsMadeOnceThenUpdated()
        {
            using (var t = new TestDatabase())
            {
                // A fresh database has no root path.
                Assert.Null(t.Db.GetRootPath());
                t.Db.UpdateRootPath("/first");
                t.Db.UpdateRootPath("/second");

                // A second record for the same setting would make the lookup throw.
                Assert.Equal("/second", t.Reopen().GetRootPath());
            }
        }

        [Fact]
        public void DeleteVisitInTransaction_IsUndoneByRollback_AndKeptByCommit()
        {
            using (var t = new TestDatabase())
            {
                var visit = t.AddVisit(new Person("Ann"), new Provider { Name = "Dr A" }, 1, VisitPaymentStatus.Closed, 10, 0);

                // The second argument is passed as true in both halves of this test.
                t.Db.DeleteVisitInTransaction(visit, true);
                t.Db.RollbackTransaction();
                // Reopen shows the rollback reached the file: the visit is still there.
                Assert.Single(t.Reopen().GetListOfVisits(PaymentStatus.All, null, null));

                // After Reopen the visit is read again from the new connection instead of reusing
                // the object from the closed one.
                visit = t.Db.GetListOfVisits(PaymentStatus.All, null, null).Single();
                t.Db.DeleteVisitInTransaction(visit, true);
                t.Db.CommitTransaction();
                // Once committed, the delete is still in effect after reopening.
                Assert.Empty(t.Reopen().GetListOfVisits(PaymentStatus.All, null, null));
            }
        }

        /// <summary>
        /// Closed visits on the 1st and 2nd are archived with their payments; the closed visit on
        /// the 3rd (after the cutoff) and the open one on the 1st stay.
        /// </summary>
        [Fact]
        public void DatabaseArchiver_MovesClosedVisitsUpToTheCutoff_WithTheirPaymentsAndLists()
        {
            using (var t = new TestDatabase())
            {
                var ann = new Person("Ann");
                var drA = new Provider { Name = "Dr A" };
                var check = new PaymentMethod { Name = "Check" };
                var insurer = new Insurance { Name = "Insurer" };
                // Bob has no visits and the method and insurer are stored before any visit, yet
                // all appear in the archive below.
                t.Db.AddOrUpdatePerson(new Person("Bob"));
                t.Db.AddOrUpdatePaymentMethod(check);
                t.Db.AddOrUpdateInsurance(insurer);
                t.Db.UpdateRootPath("/files");
                var first = t.AddVisit(ann, drA, 1, VisitPaymentStatus.Closed, 100, 0);
                t.AddVisit(ann, drA, 2, VisitPaymentStatus.Closed, 50, 0);
                var late = t.AddVisit(ann, drA, 3, VisitPaymentStatus.Closed, 30, 0);
                var open = t.AddVisit(ann, drA, 1, VisitPaymentStatus.WaitingToPay, 20, 20);
                // The payment links a method and an insurer, so the archive has to keep those
                // links pointing at its own copies.
                t.Db.AddOrUpdatePayment(new Payment(first.VisitId) { Type = PaymentType.Paid, Method = check, Insurance = insurer, Reference = "1001" });

                var reports = new List<Tuple<int, object>>();
                var worker = new BackgroundWorker { WorkerReportsProgress = true };
                worker.ProgressChanged += (s, e) => reports.Add(Tuple.Create(e.ProgressPercentage, e.UserState));
                var archiveFile = Path.Combine(t.Folder, "archive.db4");

                // The cutoff is the 2nd and is inclusive: closed visits on days 1 and 2 move, the
                // closed one on day 3 and the open one on day 1 stay.
                new DatabaseArchiver(new DateTime(2026, 3, 2), archiveFile, t.Db, worker).PerformArchive();

                // 2 persons, 1 provider, 1 method, 1 insurer, 2 visits and the final step.
                Assert.Equal(Tuple.Create(0, (object)8), reports[0]);
                // Every report after the first carries the running step number 1 through 8, not a
                // percentage.
                Assert.Equal(Enumerable.Range(1, 8), reports.Skip(1).Select(r => r.Item1));
                // Compared by VisitId, since the objects created before Reopen are not the ones
                // read back.
                Assert.Equal(new[] { open.VisitId, late.VisitId }, t.Reopen().GetListOfVisits(PaymentStatus.All, null, null).OrderBy(v => v.DateOfService).Select(v => v.VisitId));

                // The archive is an ordinary database file, opened with the same access class.
                using (var archive = new HealthTrackerDatabaseAccess(archiveFile))
                {
                    var archived = archive.GetListOfVisits(PaymentStatus.All, null, null).OrderBy(v => v.DateOfService).ToList();
                    Assert.Equal(new[] { 1, 2 }, archived.Select(v => v.DateOfService.Day));
                    Assert.Equal(new[] { "Ann", "Bob" }, archive.GetListOfPersons().Select(p => p.Firstname));
                    Assert.Equal("Dr A", archive.GetListOfProviders().Single().Name);
                    // Same instance: the archived visit's patient is the archive's stored person,
                    // not a separate copy.
                    Assert.Same(archived[0].Patient, archive.GetListOfPersons()[0]);
                    // The root path setting is copied into the archive too.
                    Assert.Equal("/files", archive.GetRootPath());

                    var payment = archive.GetPaymentsForVisit(archived[0], PaymentType.Paid).Single();
                    Assert.Equal("1001", payment.Reference);
                    // Method and insurer on the archived payment are the archive's own single
                    // stored entries.
                    Assert.Same(archive.GetListOfPaymentMethod().Single(), payment.Method);
                    Assert.Same(archive.GetListOfInsurance().Single(), payment.Insurance);
                }
            }
        }

        [Fact]
        public void DatabaseArchiver_ThatFails_LeavesEveryVisitInThePrimaryDatabase()
        {
            using (var t = new TestDatabase())
            {
                var ann = new Person("Ann");
                var drA = new Provider { Name = "Dr A" };
                t.AddVisit(ann, drA, 1, VisitPaymentStatus.Closed, 100, 0);
                t.AddVisit(ann, drA, 2, VisitPaymentStatus.Closed, 50, 0);

                // The final "done" report fails, after every visit was deleted in the transaction.
                var worker = new BackgroundWorker { WorkerReportsProgress = true };
                worker.ProgressChanged += (s, e) =>
                {
                    // 5 is the final step here: 1 person, 1 provider, no methods, no insurers, 2
                    // visits, plus the last step.
                    if (e.ProgressPercentage == 5)
                    {
                        throw new InvalidOperationException("disk full");
                    }
                };
                var archiver = new DatabaseArchiver(new DateTime(2026, 3, 31), Path.Combine(t.Folder, "archive.db4"), t.Db, worker);

                // The handler's exception reaches the caller of PerformArchive.
                Assert.Throws<InvalidOperationException>(() => archiver.PerformArchive());
                // After reopening, both visits are still in the primary file, so the deletes made
                // during the failed run were not kept.
                Assert.Equal(2, t.Reopen().GetListOfVisits(PaymentStatus.All, null, null).Count);
            }
        }
    }
}
