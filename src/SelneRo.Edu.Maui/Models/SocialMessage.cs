namespace SelneRo.Edu.Maui.Models
{
    public class SocialUser
    {
    }

    /// <summary>
    /// A message of a social conversation, and who sent it.
    /// </summary>
    public class SocialMessage
    {
        public SocialUser Sender { get; set; }
    }
}
