/*
 * Enums for list filtering, the kind of payment record, and a visit's payment stage.
 */
namespace HealthExpenseTracker.Database
{
    public enum PaymentStatus    { All, Paid, Pending }
    public enum PaymentType      { Bill, EOB, Paid }
    public enum VisitPaymentStatus {WaitingForBill, WaitingForEob, WaitingToPay, Closed}
}
