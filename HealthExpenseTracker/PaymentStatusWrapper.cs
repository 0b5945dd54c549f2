using HealthExpenseTracker.Database;

namespace HealthExpenseTracker
{
    /// <summary>
    /// One entry of the status filter. Pending shows as "Open"; All and Paid show their own names.
    /// </summary>
    public class PaymentStatusWrapper
    {
        public PaymentStatusWrapper(PaymentStatus status)
        {
            this.Status = status;
        }

        public PaymentStatus Status { get; private set; }

        public override string ToString()
        {
            return this.Status == PaymentStatus.Pending ? "Open" : this.Status.ToString();
        }
    }
}
