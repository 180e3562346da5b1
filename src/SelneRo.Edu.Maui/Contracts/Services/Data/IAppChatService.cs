/*
 * Covers chat operations: listing rooms, fetching the service URL, loading group or private
 * messages, sending a message, registering a private room and toggling a room's status.
 */
using SelneRo.Edu.Maui.Models;

namespace SelneRo.Edu.Maui.Contracts.Services.Data;

public interface IAppChatService
{
    Task<List<Room>> GetRooms();
    Task<string> GetServiceUrl();
    Task<List<ChatMessageRequest>> GetChatMessagesAsync(string GroupId, string UserId);
    Task<List<ChatMessageRequest>> GetPrivateChatMessagesAsync();
    Task<ChatMessageRequest> SetChatMessage(ChatMessageRequest request);
    Task RegisterPrivateRoom(string groupOwnerSetting, string userIdSetting);
    Task InvertRoomStatus(string guid);
}
