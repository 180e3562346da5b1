/*
 * Models the user record: counts, three lists and an educational center, all created at
 * construction.
 */
namespace SelneRo.Edu.Maui.Models.Home
{
    /// <summary>
    /// The signed-in user as api/User/Get returns it for the home, profile, settings and bus pages.
    /// </summary>
    public class UserResult
    {
        /// <summary>
        /// Properties that the JSON omits keep these empty instances rather than null, but an
        /// explicit null in the JSON still sets null.
        /// </summary>
        public UserResult()
        {
            Childrens = new List<ChildResult>();
            Classes = new List<ClassItem>();
            BussesLines = new List<BusLineItem>();
            EducationCenterResult = new EducationalCenterResult();
        }

        public int Id { get; set; }
        public string UserId { get; set; }
        public string Name { get; set; }
        public string ImgUrl { get; set; }
        /// <summary>
        /// This is a plain int, so cast it to compare with the AccountType values, for example 2
        /// for Student.
        /// </summary>
        public int AccType { get; set; }
        public string CultureCode { get; set; }
        public int MesseageCount { get; set; }
        public int PaymentsConnt { get; set; }
        public int ChildCount { get; set; }
        public List<ChildResult> Childrens { get; set; }
        public List<ClassItem> Classes { get; set; }
        public List<BusLineItem> BussesLines { get; set; }
        public EducationalCenterResult EducationCenterResult { get; set; }
    }
}
