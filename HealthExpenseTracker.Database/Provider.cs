using System;

namespace HealthExpenseTracker.Database
{
    /// <summary>
    /// Providers are listed ordered by Name. ToString returns Name.
    /// </summary>
    public class Provider
    {
        public String Name { get; set; }
        public bool Hidden { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
