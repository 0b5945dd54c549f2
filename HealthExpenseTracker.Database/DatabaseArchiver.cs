/*
 * Moves closed visits whose date of service is on or before a cutoff out of the main database into
 * a separate archive database file. The archive also gets copies of every person, provider,
 * payment method and insurance entry, plus the root-path setting. PerformArchive reads everything
 * from the main database first, then CreateArchive writes to the archive and hard-deletes each
 * copied visit from the main database. Those deletions stay pending until PerformArchive commits
 * or rolls them back at the end. Progress goes through an optional BackgroundWorker: one report
 * carrying the total step count, then one per item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace HealthExpenseTracker.Database
{
    public class DatabaseArchiver
    {
        private DateTime _lastDate = new DateTime();
        private String _archiveName;
        private HealthTrackerDatabaseAccess _db;
        private BackgroundWorker _worker;

        /// <summary>
        /// The worker may be null; when it is given, it needs WorkerReportsProgress enabled, or
        /// ReportProgress throws InvalidOperationException.
        /// </summary>
        public DatabaseArchiver(DateTime lastDate, string archiveName, HealthTrackerDatabaseAccess db, BackgroundWorker worker)
        {
            _lastDate = lastDate;
            _archiveName = archiveName;
            _worker = worker;
            _db = db;
        }

        public void PerformArchive()
        {
            var persons = _db.GetListOfPersons();
            var providers = _db.GetListOfProviders();
            var methods = _db.GetListOfPaymentMethod();
            var insurance = _db.GetListOfInsurance();
            var rootDir = _db.GetRootPath();
            var visits = _db.GetListOfVisitsBeforeDate(_lastDate);

            if (_worker != null)
            {
                // The first argument is a step count rather than a percent, and the total rides in
                // UserState. For 2 people, 3 providers, 1 method, 2 insurance entries and 4 visits
                // the total is 13: 12 item steps plus the final report.
                _worker.ReportProgress(0, persons.Count + providers.Count + methods.Count
                                          + insurance.Count + visits.Count + 1);
            }
           
            // Rollback reaches only the main database's pending visit deletions; each write to the
            // archive has already been committed by its own AddOrUpdate call.
            try
            {
                CreateArchive(persons, providers, methods, insurance, rootDir, visits);
                _db.CommitTransaction();
            }
            catch (Exception e)
            {
                // The error is logged and rethrown, so the caller still sees the failure after the
                // rollback.
                ApplicationLogging.Error("Unable to create archive", e);
                _db.RollbackTransaction();
                throw;
            }
        }

        private void CreateArchive(
            List<Person> persons, 
            List<Provider> providers, 
            List<PaymentMethod> paymentMethods, 
            List<Insurance> insurance,
            String rootDir, 
            List<Visit> visits)
        {
            // Opening the archive path creates the file if it is absent; disposing it at the end
            // closes the archive container.
            using (var archiveDB = new HealthTrackerDatabaseAccess(_archiveName))
            {
                archiveDB.UpdateRootPath(rootDir);
                // Starts at 1 because 0 was used for the initial report; each item reports the
                // current value and then increments it.
                int progress = 1;

                ApplicationLogging.Debug("Archiving all payment methods");
                foreach (var method in paymentMethods)
                {
                    archiveDB.AddOrUpdatePaymentMethod(method);

                    if (_worker != null)
                    {
                        _worker.ReportProgress(progress++);
                    }
                }

                ApplicationLogging.Debug("Archiving all insurance");

                foreach (var i in insurance)
                {
                    archiveDB.AddOrUpdateInsurance(i);

                    if (_worker != null)
                    {
                        _worker.ReportProgress(progress++);
                    }
                }

                ApplicationLogging.Debug("Archiving all people");

                foreach (var person in persons)
                {
                    archiveDB.AddOrUpdatePerson(person);

                    if (_worker != null)
                    {
                        _worker.ReportProgress(progress++);
                    }
                }

                ApplicationLogging.Debug("Archiving all providers");

                foreach (var provider in providers)
                {
                    archiveDB.AddOrUpdateProvider(provider);

                    if (_worker != null)
                    {
                        _worker.ReportProgress(progress++);
                    }
                }

                ApplicationLogging.Debug("Archiving all visits");

                foreach (var visit in visits)
                {
                    // Payments are fetched by the visit's Guid, one type at a time (Bill, then
                    // EOB, then Paid), each set ordered by date.
                    var payments = _db.GetPaymentsForVisit(visit, PaymentType.Bill);
                    foreach (var payment in payments)
                    {
                        archiveDB.AddOrUpdatePayment(payment);   
                    }
                    payments = _db.GetPaymentsForVisit(visit, PaymentType.EOB);
                    foreach (var payment in payments)
                    {
                        archiveDB.AddOrUpdatePayment(payment);
                    }
                    payments = _db.GetPaymentsForVisit(visit, PaymentType.Paid);
                    foreach (var payment in payments)
                    {
                        archiveDB.AddOrUpdatePayment(payment);
                    }

                    archiveDB.AddOrUpdateVisit(visit);

                    // delete the visit from the primary DB because of the archive
                    _db.DeleteVisitInTransaction(visit, true);
                           
                    if (_worker != null)
                    {
                        _worker.ReportProgress(progress++);
                    }
                }
                ApplicationLogging.Debug("Done with archive");

                if (_worker != null)
                {
                    // This last report brings progress up to the total sent at the start, 13 in
                    // the example above.
                    _worker.ReportProgress(progress++);
                }
            }
        }
    }
}
