/*
 * A bill, EOB or payment record tied to its visit by the visit's Guid rather than by a reference.
 * GetPaymentsForVisit selects records by VisitId and Type.
 */
using System;

namespace HealthExpenseTracker.Database
{
    public class Payment
    {
        public Payment() {}
        /// <summary>
        /// Links the payment to a visit by copying the visit's VisitId.
        /// </summary>
        public Payment(Guid visitId)
        {
            VisitId = visitId;
        }

        public Guid VisitId { get; set; }
        public DateTime? Date { get; set; }
        public String Reference { get; set; }
        public PaymentType Type { get; set; }
        public PaymentMethod Method { get; set; }
        public Insurance Insurance { get; set; }
        public String RelativePath { get; set; }
        public String Notes { get; set; }
    }
}
