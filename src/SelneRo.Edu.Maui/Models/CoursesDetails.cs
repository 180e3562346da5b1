/*
 * Holds a course's videos. The constructor sets Videos to an empty list, so a new instance does
 * not start with null.
 */
namespace SelneRo.Edu.Maui.Models
{

    public class CoursesDetails
    {
        public CoursesDetails()
        {
            Videos = new List<VideoItem>();
        }

        public List<VideoItem> Videos { get; set; }
    }

}
