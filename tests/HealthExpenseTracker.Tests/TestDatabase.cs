/*
 * Gives each test a new db4o file in its own temp folder, with helpers to reopen it, to store a
 * visit, and to find a named control in a form. Tests in this assembly run one at a time.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using HealthExpenseTracker.Database;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HealthExpenseTracker.Tests
{
    /// <summary>
    /// A db4o file in a folder of its own under the temp folder, removed on Dispose.
    /// </summary>
    public sealed class TestDatabase : IDisposable
    {
        public TestDatabase()
        {
            // The GUID in "N" form is 32 hex digits without dashes, giving each test its own
            // folder.
            this.Folder = Path.Combine(Path.GetTempPath(), "het-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(this.Folder);
            this.DatabasePath = Path.Combine(this.Folder, HealthTrackerDatabaseAccess.DefaultDatabaseName);
            this.Db = new HealthTrackerDatabaseAccess(this.DatabasePath);
        }

        public string Folder { get; private set; }
        public string DatabasePath { get; private set; }
        public HealthTrackerDatabaseAccess Db { get; private set; }

        /// <summary>
        /// Closes the file and opens it again, so that only what was stored is read back.
        /// </summary>
        public HealthTrackerDatabaseAccess Reopen()
        {
            // The old connection is closed before the new one opens the same file; any object or
            // reference taken from it before this call is stale afterwards.
            this.Db.Dispose();
            this.Db = new HealthTrackerDatabaseAccess(this.DatabasePath);
            return this.Db;
        }

        public Visit AddVisit(Person patient, Provider provider, int day, VisitPaymentStatus status, decimal billed, decimal owed)
        {
            // Every visit falls in March 2026, so day must be a valid March day or the DateTime
            // constructor throws.
            var visit = new Visit { Patient = patient, Provider = provider, DateOfService = new DateTime(2026, 3, day), Status = status, TotalBilled = billed, TotalOwed = owed };
            // Patient and provider are stored along with the visit; later tests find them in the
            // person and provider lists without adding them.
            this.Db.AddOrUpdateVisit(visit);
            return visit;
        }

        public void Dispose()
        {
            this.Db.Dispose();
            // Recursive delete of the folder, which needs the file closed first.
            Directory.Delete(this.Folder, true);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all nested controls; Single throws unless exactly one control has that
            // name.
            return (T)parent.Controls.Find(name, true).Single();
        }
    }
}
