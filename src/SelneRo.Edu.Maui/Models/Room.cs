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
        public bool IsLocked { get; set; }
        public int MissingCount { get; set; }
        public string MissingCountText { get; set; }
        public string DescText { get; set; }
        public string TextColor { get; set; }
        public string UiIcon { get; set; }
    }
}
