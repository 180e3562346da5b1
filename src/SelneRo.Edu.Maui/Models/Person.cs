/*
 * Account record for one person, covering identity, account type, contact data, counts, children,
 * messages, payments, classes, activities and their educational center. The constructor creates
 * empty lists and an empty EducationalCenterResult, so those members are not null on a new
 * instance. The count fields are separate integers that nothing here computes from the lists.
 */
using System.Collections.Generic;
using SelneRo.Edu.Maui.Enumerations;

namespace SelneRo.Edu.Maui.Models
{
    public class Person
	{
		public Person()
		{
			this.Childrens = new List<ChildResult>();
			this.Messages = new List<PersonMessageItem>();
            this.EducationCenterResult = new EducationalCenterResult();
			this.ChildPaymentResult = new List<ChildPaymentResult>();
			this.TeacherClasses = new List<ClassItem>();
            this.EcActivities = new List<Activity>();
		}
		public string DeviceTokenId { get; set; }
        public string ActivationCode { get; set; }
		/// <summary>
		/// AccType is an enum value and AcctTypeId is a separate int; nothing here keeps the two
		/// matched.
		/// </summary>
		public AccountType AccType { get; set; }
		public int AcctTypeId { get; set; }
		public int Id { get; set; }
		public string Name { get; set; }
		public string ImgUrl { get; set; }
		public bool CanSendMessages { get; set; }
		public int MesseageCount { get; set; }
		public int PaymentsConnt { get; set; }
		public int ChildCount { get; set; }
		public int TeachersClassCount { get; set; }
		/// <summary>
		/// Unlike the other lists, ChildrensNames is not created in the constructor, so it stays
		/// null until assigned.
		/// </summary>
		public List<string> ChildrensNames { get; set; }
		public List<ChildResult> Childrens { get; set; }
		public List<PersonMessageItem> Messages { get; set; }
		public EducationalCenterResult EducationCenterResult { get; set; }
		public string Phone { get; set; }
        public string AddressLine1 { get; set; }
		public string AddresLine2 { get; set; }
        public List<ChildPaymentResult> ChildPaymentResult { get; set; }
		public List<ClassItem> TeacherClasses { get; set; }
		public List<Activity> EcActivities { get; set; }
		public string PersonCode { get; set; }
    }
}
