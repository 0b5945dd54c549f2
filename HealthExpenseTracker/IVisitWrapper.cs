/*
 * Exposes a visit's context read-only, with getters only: root path, current person and provider,
 * visit date, and the payment methods and insurance lists.
 */
using System;
using System.Collections.Generic;

namespace HealthExpenseTracker
{
    public interface IVisitWrapper
    {
        string RootPath { get; }
        HealthExpenseTracker.Database.Person CurrentPerson { get; }
        HealthExpenseTracker.Database.Provider CurrentProvider { get; }

        DateTime VisitDate { get; }

        List<Database.PaymentMethod> PaymentMethods { get; }
        List<Database.Insurance> InsuranceList { get;} 
    }
}
