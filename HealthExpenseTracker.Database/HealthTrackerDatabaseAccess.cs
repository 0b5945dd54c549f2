/*
 * Wraps one db4o embedded object container opened on a file and offers typed reads and writes for
 * the tracker's objects. Read methods copy query results into new lists. Most writes Store and
 * then Commit at once. DeleteVisitInTransaction leaves its change pending until CommitTransaction
 * or RollbackTransaction, which DatabaseArchiver relies on. Settings are SystemSetting objects
 * keyed by area and name. Dispose closes the container, after which the instance cannot be used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Db4objects.Db4o;
using Db4objects.Db4o.Linq;

namespace HealthExpenseTracker.Database
{
    public class HealthTrackerDatabaseAccess : IDisposable
    {
        public const string DefaultDatabaseName = "HealthTrackerDb.db4";
        public const string DefaultDatabaseExt = "db4";

        /// <summary>
        /// db4o's OpenFile creates the file when it does not exist.
        /// </summary>
        public HealthTrackerDatabaseAccess(String databasePath)
        {
            _db = Db4oEmbedded.OpenFile(Db4oEmbedded.NewConfiguration(), databasePath);
        }

        /// <summary>
        /// Opens and closes the path at once, leaving an empty database file behind.
        /// </summary>
        public static void CreateDatabase(string databasePath)
        {
            using (var db = Db4oEmbedded.OpenFile(Db4oEmbedded.NewConfiguration(), databasePath))
            {
                db.Close();
            }
        }

        public void Dispose()
        {
            if (_db != null)
            {
                _db.Close();
                _db.Dispose();
            }
        }

        public List<Person> GetListOfPersons()
        {
            var list = new List<Person>();
            // Queries all stored Person objects, sorted by first name.
            var persons = from Person p in _db
                          orderby p.Firstname
                          select p;

            list.AddRange(persons);

            return list;
        }

        public void AddOrUpdatePerson(Person person)
        {
            _db.Store(person);
            _db.Commit();
        }

        public List<Provider> GetListOfProviders()
        {
            var list = new List<Provider>();
            var providers = from Provider p in _db
                            orderby p.Name
                            select p;

            list.AddRange(providers);

            return list;
        }

        public void AddOrUpdateProvider(Provider provider)
        {
            _db.Store(provider);
            _db.Commit();
        }

       
        /// <summary>
        /// Soft-deleted visits are always excluded; PaymentStatus.All adds no status filter, and a
        /// null patient or provider means no filter on that side. Example: Pending with patient X
        /// and a null provider returns visits that are not deleted, not Closed and whose Patient is
        /// X.
        /// </summary>
        public List<Visit> GetListOfVisits(PaymentStatus statusFilter, Person patient, Provider provider)
        {
            var list = new List<Visit>();
            IEnumerable<Visit> visits = _db.Query<Visit>(v => !v.IsDeleted);

            switch (statusFilter)
            {
                case PaymentStatus.Pending:
                    visits = visits.Where(v => v.Status != VisitPaymentStatus.Closed);
                    break;

                case PaymentStatus.Paid:
                    visits = visits.Where(v => v.Status == VisitPaymentStatus.Closed);
                    break;
            }

            if (patient != null && provider != null)
            {
                // The == operator compares by reference, so the patient and provider passed in
                // must be instances read from this same container.
                visits = visits.Where(v => v.Patient == patient && v.Provider == provider);
            }
            else if (patient != null)
            {
                visits = visits.Where(v => v.Patient == patient);
            }
            else if (provider != null)
            {
                visits = visits.Where(v => v.Provider == provider);
            }

            list.AddRange(visits);

            return list;
        }

        /// <summary>
        /// Soft delete: the visit stays stored with IsDeleted set and is committed at once; null is
        /// ignored.
        /// </summary>
        public void DeleteVisit(Visit visit)
        {
            if (visit != null)
            {
                visit.IsDeleted = true;
                _db.Store(visit);
                _db.Commit();
            }
        }

        public void CommitTransaction()
        {
            _db.Commit();
        }

        public void RollbackTransaction()
        {
            _db.Rollback();
        }

        /// <summary>
        /// With fullDelete the object is removed; otherwise it is only flagged IsDeleted. Neither
        /// case commits, and null is ignored.
        /// </summary>
        public void DeleteVisitInTransaction(Visit visit, bool fullDelete)
        {
           
            if (visit != null)
            {
                if (fullDelete)
                {
                    _db.Delete(visit);
                }
                else
                {
                    visit.IsDeleted = true;
                    _db.Store(visit);
                }
            }
        }

        public void AddOrUpdateVisit(Visit visit)
        {
            _db.Store(visit);
            _db.Commit();
        }

        /// <summary>
        /// When no closed visit exists, both outputs are default(DateTime), that is
        /// DateTime.MinValue. Soft-deleted visits are included.
        /// </summary>
        public void GetTimeRangeOfClosedVisits(out DateTime earliest, out DateTime latest)
        {
            earliest = _db.Cast<Visit>().Where(v => v.Status == VisitPaymentStatus.Closed).OrderBy(v => v.DateOfService).Select(v => v.DateOfService).FirstOrDefault();
            latest = _db.Cast<Visit>().Where(v => v.Status == VisitPaymentStatus.Closed).OrderByDescending(v => v.DateOfService).Select(v => v.DateOfService).FirstOrDefault();
        }

        /// <summary>
        /// The cutoff is inclusive, only Closed visits match, and soft-deleted visits are included.
        /// </summary>
        public List<Visit> GetListOfVisitsBeforeDate(DateTime lastDate)
        {
            var list = new List<Visit>();
            var visits = _db.Cast<Visit>().Where(v => v.DateOfService <= lastDate && v.Status == VisitPaymentStatus.Closed);
            list.AddRange(visits);
            return list;
        }

        /// <summary>
        /// Payments are matched by VisitId Guid rather than by object reference, so this works
        /// across containers; the visit must not be null.
        /// </summary>
        public List<Payment> GetPaymentsForVisit(Visit visit, PaymentType paymentType)
        {
            var list = new List<Payment>();

            list.AddRange(_db.Cast<Payment>()
                             .Where(p => p.VisitId.Equals(visit.VisitId) && p.Type == paymentType)
                             .OrderBy(p => p.Date));

            return list;
        }

        public void AddOrUpdatePayment(Payment payment)
        {
            _db.Store(payment);
            _db.Commit();
        }

        /// <summary>
        /// Hard delete, committed at once; null is ignored.
        /// </summary>
        public void DeletePayment(Payment payment)
        {
            if (payment != null)
            {
                _db.Delete(payment);
                _db.Commit();
            }
        }

        /// <summary>
        /// Returns null when the setting has never been stored.
        /// </summary>
        public String GetRootPath()
        {
            return GetSystemSetting("System", "RootDir");
        }

        public void UpdateRootPath(String rootDir)
        {
            SetSystemSetting("System", "RootDir", rootDir);
        }

        public List<Insurance> GetListOfInsurance()
        {
            var list = new List<Insurance>();
            var insurance = _db.Cast<Insurance>().Select(p => p);

            list.AddRange(insurance);

            return list;
        }

        public void AddOrUpdateInsurance(Insurance insurance)
        {
            _db.Store(insurance);
            _db.Commit();
        }

        public List<PaymentMethod> GetListOfPaymentMethod()
        {
            var list = new List<PaymentMethod>();
            var methods = _db.Cast<PaymentMethod>().Select(p => p);

            list.AddRange(methods);

            return list;
        }
        public void AddOrUpdatePaymentMethod(PaymentMethod method)
        {
            _db.Store(method);
            _db.Commit();
        }

        protected String GetSystemSetting(String area, String name)
        {
            // Count runs before Single; if two settings share an area and name, Single throws
            // InvalidOperationException.
            var query = _db.Cast<SystemSetting>().Where(s => s.Area.Equals(area) && s.Name.Equals(name));
            if (query.Count() > 0)
                return query.Single().Value;
            return null;
        }

        protected void SetSystemSetting(String area, String name, String value)
        {
            var query = _db.Cast<SystemSetting>().Where(s => s.Area.Equals(area) && s.Name.Equals(name));
            // Updates the existing setting, or creates one for a new area and name pair, so
            // repeated calls keep a single stored object.
            var setting = query.Count() > 0 ? query.Single() : new SystemSetting { Area = area, Name = name };
            setting.Value = value;
            _db.Store(setting);
            _db.Commit();
        }

        private IObjectContainer _db;
    }
}
