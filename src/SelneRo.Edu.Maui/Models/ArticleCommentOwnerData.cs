/*
 * Holds the display name and avatar of a comment's owner.
 */
namespace SelneRo.Edu.Maui.Models
{
    public class ArticleCommentOwnerData
    {
        public string Name { get; set; }

        public string Avatar { get; set; }
    }
}
