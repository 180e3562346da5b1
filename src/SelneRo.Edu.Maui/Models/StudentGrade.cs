/*
 * One grade entry for a month and an item, with a nullable grade ID and the grade's description.
 */
namespace SelneRo.Edu.Maui.Models
{
    public class StudentGrade
    {
        public int? GradeId { get; set; }
        public string MonthName { get; set; }
        public string MonthCode { get; set; }
        public int MonthId { get; set; }
        public string ItemName { get; set; }
        public int Grade { get; set; }
        public string GradeDesc { get; set; }
    }
}
