/*
 * Callback signature that receives a newly added Provider.
 */
namespace HealthExpenseTracker
{
    public delegate void ProviderAddedCallback(HealthExpenseTracker.Database.Provider newProvider);
}
