namespace SelneRo.Edu.Maui.Models
{
    /// <summary>
    /// A member of the school's staff.
    /// </summary>
    public class PersonItem
    {
        public string FullName { get; set; }
        public string ImgUrl { get; set; }
    }
}
