/*
 * Homework record together with the Attachment type used by the message and homework lists. The
 * constructor starts AttachementsList empty, so code can add attachments right away. Both a
 * DateTime HwDate and a DateTimeOffset AssignmentDate are kept, each separate from the text
 * fields.
 */
using System;
using System.Collections.Generic;

namespace SelneRo.Edu.Maui.Models
{
    public class StudentHomework
    {
        public StudentHomework()
        {
            this.AttachementsList = new List<Attachment>();
        }

        public int HwId { get; set; }
        public string Subject { get; set; }
        public string Title { get; set; }
        public string Hw { get; set; }
        public string HwDateText { get; set; }
        public DateTime HwDate { get; set; }
        public List<Attachment> AttachementsList { get; set; }
        public string DayName { get; set; }
        public string ClassName { get; set; }
        public bool ClassNameVisibility { get; set; }
        public DateTimeOffset AssignmentDate { get; set; }
    }
    /// <summary>
    /// Attachment holds an ID, a name and a link; all three are plain settable values.
    /// </summary>
    public class Attachment
    {
        public int Id { get; set; }
        public string AName { get; set; }
        public string ALink { get; set; }
    }
}
