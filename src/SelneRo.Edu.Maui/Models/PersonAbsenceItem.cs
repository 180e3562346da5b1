/*
 * One absence record: the person, a user ID, a nullable date with its text form, and a note.
 */
using System;


namespace SelneRo.Edu.Maui.Models
{
    public class PersonAbsenceItem
    {
        

        public string Name { get; set; }
        public int PersonId { get; set; }
        public string UserId { get; set; }
        public int ID { get; set; }
        public DateTime? DateAbsences { get; set; }
        public string DateText { get; set; }
        public string Note { get; set; }
    }
}
