/*
 * Carries one chat message: its numeric and string ids, the center and room it belongs to, the
 * sender's id and optional icon and intro, the body, a note and a timestamp with offset.
 */
namespace SelneRo.Edu.Maui.Models
{

    public class ChatMessageRequest
    {
        public int ChatMessageId { get; set; }
        public string GuidID { get; set; }
        public int EducationalCenterId { get; set; }
        public string ChatRoomId { get; set; }
        public string OwnerId { get; set; }
        public string? OwnerIcon { get; set; }
        public string? OwnerIntro { get; set; }
        public string MessageBody { get; set; }
        public DateTimeOffset MessageDate { get; set; }
        public string? Note { get; set; }
    }

}
