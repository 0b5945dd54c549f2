/*
 * Callback signature that receives a newly added patient as a Person.
 */
namespace HealthExpenseTracker
{
    public delegate void PatientAddedCallback(HealthExpenseTracker.Database.Person newPatient);
}
