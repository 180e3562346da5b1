/*
 * Message record with sender and receiver details and full and short text. The constructor creates
 * an empty attachment list, so AttachementsList is never null on a new instance.
 */
using System;
using System.Collections.Generic;

namespace SelneRo.Edu.Maui.Models
{
	public class Message
	{
        public Message()
        {
            this.AttachementsList = new List<Attachment>();
        }
        public int MessageId { get; set; }
		public Guid TranscationId { get; set; }
		public string GuidId { get; set; }
		public string Title { get; set; }
		public string Body { get; set; }
		/// <summary>
		/// DateTimeOffset keeps the time-zone offset with the time; MsgDateText is a separate
		/// string and nothing here derives it from MsgDate.
		/// </summary>
		public DateTimeOffset MsgDate { get; set; }
		public string MsgDateText { get; set; }
		public int SenderId { get; set; }
		public string SenderName { get; set; }
		public string SenderAccType { get; set; }
		public int ReceverId { get; set; }
		public string ReceverName { get; set; }
		public string ReceverAccType { get; set; }
        public string ShourtTitle { get; set; }
        public string ShortBody { get; set; }
		public List<Attachment> AttachementsList { get; set; }
	}
}
