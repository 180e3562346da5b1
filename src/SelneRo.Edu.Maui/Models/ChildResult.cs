/*
 * Data holder for one child and everything shown about them: messages, schedules, classes, grades,
 * teachers, absences and homework. The constructor creates an empty list for each collection, so a
 * new instance reads as having none of each rather than null. Callers can add to these lists
 * directly after construction. The scalar fields describe the child and carry a rating with its
 * text form.
 */
using System.Collections.Generic;

namespace SelneRo.Edu.Maui.Models
{
	public class ChildResult
	{
		public ChildResult()
		{
            this.Messages = new List<PersonMessageItem>();
            this.ChildSchedules = new List<ScheduleResult>();
			this.ChildClasses = new List<ClassItem>();
			this.StudentGrades = new List<StudentGrade>();
			this.StudentTeachers = new List<TeacherItem>();
			this.ChildAbsence = new List<PersonAbsenceItem>();
			this.StudentHw = new List<StudentHomework>();
		}
        public int Id { get; set; }
        public string Name { get; set; }
        public string ImgUrl { get; set; }
        public string WebUserId { get; set; }
        public string CurrentClassLevel { get; set; }
        public string Note { get; set; }
        public string PersonCode { get; set; }
		public int Rating {  get; set; }
        public string RatingText {  get; set; }
		public bool CanSeeEval { get; set; }
        public List<PersonMessageItem> Messages { get; set; }
        public List<ClassItem> ChildClasses { get; set; }
		public List<ScheduleResult> ChildSchedules { get; set; }
		public List<StudentGrade> StudentGrades { get; set; }
		public List<TeacherItem> StudentTeachers { get; set; }
		/// <summary>
		/// ChildAbsence has no setter, so only the constructor can assign it; outside code can add
		/// to or clear this list but cannot replace it.
		/// </summary>
		public List<PersonAbsenceItem> ChildAbsence { get; }
		public List<StudentHomework> StudentHw { get; set; }

        /// <summary>
        /// The internal setter lets only code in the same assembly assign StudentImgUrl, while any
        /// code can read it.
        /// </summary>
        public string StudentImgUrl {  get; internal set; }
    }
}
