/*
 * Message row for a person, with sender and receiver IDs, full and short text, and a type string.
 * The constructor creates an empty attachment list, so AttachementsList is never null on a new
 * instance.
 */
using System;
using System.Collections.Generic;

namespace SelneRo.Edu.Maui.Models
{
    public class PersonMessageItem
    {
        public PersonMessageItem()
        {
            this.AttachementsList = new List<Attachment>();
        }
        public int MessageId { get; set; }
        public string Title { get; set; }
        public string FromPerson { get; set; }
        public string MessageBody { get; set; }
        public string ShourtMessage { get; set; }
        /// <summary>
        /// MessageShortDate is stored separately, and nothing here formats it from MessageDate.
        /// </summary>
        public DateTime MessageDate { get; set; }
        public string MessageShortDate { get; set; }
        public int ToPersonId { get; set; }
        public int FromPersonId { get; set; }
        public string MessaageType { get; set; }
        public List<Attachment> AttachementsList { get; set; }
    }
}
