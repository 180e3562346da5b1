/*
 * Wraps the course list, which starts empty rather than null.
 */
namespace SelneRo.Edu.Maui.Models.Home
{
    public class StudentCoursesResult
    {
        public List<CourseItem> Courses { get; set; } = [];
    }
}
