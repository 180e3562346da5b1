/*
 * Holds one center's settings: its identity, image, service addresses and feature switches. The
 * nullable switches can stay unset, which is distinct from false.
 */
namespace SelneRo.Edu.Maui.Models
{

    public class CenterInfo
    {
        public int Id { get; set; }
        public string? Name { get; set; }
        public bool IsValide { get; set; }
        public string? ImgUrl { get; set; }
        public bool? DisableChatMessages { get; set; }
        public bool? DisableDirectMessages { get; set; }
        public bool? SelneRoDisableChat { get; set; }
        public bool? SelneRoDisableGps { get; set; }
        public bool? DisableUserImageUpload { get; set; }
        /// <summary>
        /// The main, file and chat services each have their own address, so each can point
        /// somewhere different.
        /// </summary>
        public string? MainServiceUrl { get; set; }
        public string? FileServiceUrl { get; set; }
        public string? ChatServiceUrl { get; set; }
        public string CommunicatorUrl { get; set; }
        public bool AlloweTeacherChatRoomControls { get; set; }
    }

}
