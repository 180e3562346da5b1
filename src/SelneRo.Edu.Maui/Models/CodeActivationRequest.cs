/*
 * Request that pairs an activation code with the course id and student id it targets, all held as
 * strings.
 */
namespace SelneRo.Edu.Maui.Models
{

    public class CodeActivationRequest
    {
        public string Code { get; set; }
        public string CourseId { get; set; }
        public string StudentId { get; set; }
    }

}
