namespace SelneRo.Edu.Maui.Models
{
    /// <summary>
    /// A video of a course; VideoUrl is the address that YoutubeExplode resolves to a stream.
    /// </summary>
    public class VideoItem
    {
        public string VideoTitle { get; set; }
        public string VideoDescription { get; set; }
        public string VideoUrl { get; set; }
        public bool IsActive { get; set; }
        public string UiIcon { get; set; }
    }
}
