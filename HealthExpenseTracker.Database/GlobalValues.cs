/*
 * Exposes the VisitPaymentStatus values as integer constants, where a constant int is needed
 * instead of the enum.
 */
using System;

namespace HealthExpenseTracker.Database
{
    public class GlobalValues
    {
        /// <summary>
        /// Values follow the enum's order, 0 through 3.
        /// </summary>
        public const Int32 VisitStatusWaitingForBill = (int)VisitPaymentStatus.WaitingForBill;
        public const Int32 VisitStatusWaitingForEob = (int)VisitPaymentStatus.WaitingForEob;
        public const Int32 VisitStatusWaitingToPay = (int)VisitPaymentStatus.WaitingToPay;
        public const Int32 VisitStatusClosed = (int)VisitPaymentStatus.Closed;
    }
}
