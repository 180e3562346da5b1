namespace SelneRo.Edu.Maui.Models
{
    /// <summary>
    /// One of a student's teachers, with the class that the teacher teaches.
    /// </summary>
    public class TeacherItem
    {
        public string FullName { get; set; }
        public string ImgUrl { get; set; }
        public string ClassName { get; set; }
    }
}
