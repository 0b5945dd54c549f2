/*
 * Stored record of one visit, with patient, provider, amounts, flags for received documents, and a
 * payment Status. Closed visits count as paid in visit lists and are the ones that can be
 * archived. Each new Visit gets a fresh Guid that payments use to refer back to it.
 */
using System;

namespace HealthExpenseTracker.Database
{
    public class Visit 
    {
        public Visit() 
        {
            VisitId = Guid.NewGuid();
        }

        public Guid VisitId { get; set; }

        public Person Patient { get; set; }
        public Provider Provider { get; set; }

        public String Description { get; set; }
        public String Note { get; set; }
        public DateTime DateOfService { get; set; }

        public bool HasReceivedEob { get; set; }
        public bool HasReceivedBill { get; set; }
        public bool HasPaid { get; set; }

        public decimal TotalBilled { get; set; }
        public decimal TotalWriteOff { get; set; }
        public decimal TotalPaidByInsurance { get; set; }
        public decimal TotalPaid { get; set; }

        /// <summary>
        /// Set by the soft-delete paths to hide the visit from GetListOfVisits while keeping it
        /// stored.
        /// </summary>
        public bool IsDeleted { get; set; }

        public decimal TotalOwed { get; set; }

        public VisitPaymentStatus Status { get; set; }
        }
}
