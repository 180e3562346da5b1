/*
 * Loads a single message summary and incoming and outgoing message lists. It also declares the
 * same chat members, with identical signatures, as IAppChatService, so one class can satisfy both
 * interfaces with a single set of methods.
 */
using SelneRo.Edu.Maui.Models;

namespace SelneRo.Edu.Maui.Contracts.Services.Data;

public interface IMessagesDataService
{
    /// <summary>
    /// The message summary is looked up by both a message id and a person id.
    /// </summary>
    Task<MessageSummary> GetMessageAsync(int messagId, int personId);

    Task<List<Message>> GetIncomingMessagesAsync();
    Task<List<Message>> GetOutgoingMessagesAsync();
    Task<List<Room>> GetRooms();
    Task<string> GetServiceUrl();
    Task<List<ChatMessageRequest>> GetChatMessagesAsync(string GroupId, string UserId);
    Task<List<ChatMessageRequest>> GetPrivateChatMessagesAsync();
    Task<ChatMessageRequest> SetChatMessage(ChatMessageRequest request);
    Task RegisterPrivateRoom(string groupOwnerSetting, string userIdSetting);
    Task InvertRoomStatus(string guid);
}
