/*
 * One stored setting value, looked up by its Area and Name pair.
 */
using System;

namespace HealthExpenseTracker.Database
{
    public class SystemSetting
    {
        public String Name { get; set; }
        public String Area { get; set; }
        public String Value { get; set; }
    }
}
