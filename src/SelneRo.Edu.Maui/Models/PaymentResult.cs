/*
 * Payment data: PaymentResult groups a per-person summary list and a log of single payments, and
 * its constructor creates both empty. PaymentDto holds per-person totals, and ChildPaymentResult
 * holds one payment with its date and currency.
 */
using System;
using System.Collections.Generic;

namespace SelneRo.Edu.Maui.Models
{
	public class PaymentResult
	{
		public PaymentResult()
		{
			PersonSummary = new List<PaymentDto>();
			this.PaymentsLog = new List<ChildPaymentResult>();
		}
		public List<PaymentDto> PersonSummary { get; set; }
		public List<ChildPaymentResult> PaymentsLog { get; set; }
	}
	
	public class PaymentDto
	{
		public int PersonId {get;set;}
		public string Name { get; set; }
		public string ImageUrl { get; set; }
		public int PaymentCount { get; set; }
		/// <summary>
		/// Nullable decimals, so a total can be missing (null), which is not the same as zero.
		/// </summary>
		public decimal? AnnualPremium { get; set; }
		public decimal? TotalPaid { get; set; }
		public decimal? Remining { get; set; }

    }
	public class ChildPaymentResult
    {
		public int PaymentId { get; set; }
        public int PersonChildId { get; set; }
        public string PersonChildName { get; set; }
        public decimal Amount { get; set; }
        public DateTime PaymentDate { get; set; }
        public string DateText { get; set; }
        public string Currency { get; set; }
		public string  Note { get; set; }
		/// <summary>
		/// Getter-only and computed, with no backing field, so it returns the same fixed image
		/// address for every payment.
		/// </summary>
		public string ImageUrl
		{
            get {
				return "https://www.school-portal.example/content/Images/Class-avatars/1.jpg";  }
		}
    }
}
