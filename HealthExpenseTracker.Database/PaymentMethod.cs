using System;

namespace HealthExpenseTracker.Database
{
    /// <summary>
    /// Hidden is stored alongside the name. ToString returns Name.
    /// </summary>
    public class PaymentMethod
    {
        public String Name { get; set; }
        public bool Hidden { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
