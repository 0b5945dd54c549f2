/*
 * Stored person record holding only a first name, which ToString returns and by which person lists
 * are sorted, plus a Hidden flag.
 */
using System;
namespace HealthExpenseTracker.Database
{
    public class Person 
    {
        public Person() {}

        public Person(String firstname)
        {
            Firstname = firstname;
        }

        public String Firstname { get; set; }

        public override string ToString()
        {
            return Firstname;
        }

        public bool Hidden { get; set; }
    }
}
