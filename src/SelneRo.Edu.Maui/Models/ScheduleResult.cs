/*
 * One timetable slot: day, subject, nullable time with its text form, class, teacher and order
 * numbers.
 */
using System;

namespace SelneRo.Edu.Maui.Models
{
    public class ScheduleResult
    {
        public int ScheduleId { get; set; }
		public string Day { get; set; }
        public string Subject { get; set; }
        public DateTime? Time { get; set; }
        public string TimeText { get; set; }
        public int? ClassId{ get; set; }
        public string Class { get; set; }
        public string Teacher { get; set; }
        /// <summary>
        /// DayOrderId can be null, while OrderId is an int that defaults to 0.
        /// </summary>
        public int? DayOrderId { get; set; }
        public int OrderId { get; set; }
    }
}
