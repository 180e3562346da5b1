namespace SelneRo.Edu.Maui.Models
{
    /// <summary>
    /// A chat room that the user belongs to; a private room is a chat between two people.
    /// </summary>
    public class Room
    {
        public string RoomId { get; set; }
        public string RoomName { get; set; }
        public string ImgUrl { get; set; }
        public string OwnerId { get; set; }
        public bool IsPrivate { get; set; }
    }
}
