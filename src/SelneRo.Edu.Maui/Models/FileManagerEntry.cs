namespace SelneRo.Edu.Maui.Models
{
    /// <summary>
    /// A file or folder that a class shares.
    /// </summary>
    public class FileManagerEntry
    {
        public string Path { get; set; }
        public bool IsDirectory { get; set; }
        public int FilesCount { get; set; }
        public bool ShowFolder { get; set; }
        public bool ShowFile { get; set; }
        public string ShowCount { get; set; }
    }
}
