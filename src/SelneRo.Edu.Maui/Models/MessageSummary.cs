/*
 * Message text and title, with an attachment list that the constructor starts out empty.
 */
using System.Collections.Generic;
namespace SelneRo.Edu.Maui.Models
{
    public class MessageSummary
	{
		public MessageSummary()
		{
			this.AttachementsList = new List<Attachment>();
		}
		public string MessageText { get; set; }
		public string MessageTitle{ get; set; }
        public List<Attachment> AttachementsList { get; set; }
	}
}
