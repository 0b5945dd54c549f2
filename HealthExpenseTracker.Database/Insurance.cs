/*
 * Stored insurance entry whose ToString returns its name, with a Hidden flag.
 */
using System;

namespace HealthExpenseTracker.Database
{
    public class Insurance
    {
        public String Name { get; set; }
        public bool Hidden { get; set; }

        public override string ToString()
        {
            return Name;
        }

    }
}
