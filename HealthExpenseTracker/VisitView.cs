using System;
using System.Collections.Generic;
using HealthExpenseTracker.Database;

namespace HealthExpenseTracker
{
    /// <summary>
    /// One row of the visit grid. db4o hands out one instance per stored object, so the visit's
    /// patient and provider are the very entries of the person and provider lists that
    /// MainWindowControl keeps; their names are read from the visit itself.
    /// </summary>
    public class VisitView
    {
        #region Constructors

        public VisitView(Visit visit, List<Person> persons, List<Provider> providers)
        {
            this.Visit = visit;
            this.Patient = visit.Patient == null ? null : visit.Patient.Firstname;
            this.Provider = visit.Provider == null ? null : visit.Provider.Name;
        }

        #endregion

        #region Properties

        public Visit Visit { get; private set; }
        public string Patient { get; private set; }
        public string Provider { get; private set; }

        public DateTime DateOfService { get { return this.Visit.DateOfService; } }
        public string Description { get { return this.Visit.Description; } }
        public decimal TotalBilled { get { return this.Visit.TotalBilled; } }
        public decimal TotalOwed { get { return this.Visit.TotalOwed; } }
        public VisitPaymentStatus Status { get { return this.Visit.Status; } }

        #endregion
    }
}
