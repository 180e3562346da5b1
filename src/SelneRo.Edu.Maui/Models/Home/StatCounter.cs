namespace SelneRo.Edu.Maui.Models.Home
{
    /// <summary>
    /// Unread counts past the last message or assignment id that the app has seen.
    /// </summary>
    public class StatCounter
    {
        public int UnreadMsgCount { get; set; }
        public int UnreadAssignmentCount { get; set; }
    }
}
