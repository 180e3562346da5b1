// Stand-in for the school's chat hub: the methods the app invokes (AddToGroup, RemoveFromGroup, GroupMessage)
// and the event it listens to (ReceiveFullMessage). A group message is relayed to the group and stored.
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.SignalR;

namespace SelneRo.Stubs.Server;

public sealed class ChatHub(Store store) : Hub
{
    public Task AddToGroup(string group, string user) => Groups.AddToGroupAsync(Context.ConnectionId, group);

    public Task RemoveFromGroup(string group, string user) => Groups.RemoveFromGroupAsync(Context.ConnectionId, group);

    public async Task GroupMessage(string group, string user, string message, string userIntro, string userImg, string guid)
    {
        lock (store.Sync)
            Save(store, new JsonObject
            {
                ["GuidID"] = guid, ["ChatRoomId"] = group, ["OwnerId"] = user, ["OwnerIntro"] = userIntro, ["OwnerIcon"] = userImg,
                ["MessageBody"] = message, ["MessageDate"] = DateTimeOffset.UtcNow.ToString("o"),
            });
        await Clients.Group(group).SendAsync("ReceiveFullMessage", user, message, userIntro, userImg, guid);
    }

    /// <summary>Stores a chat message once per GuidID (the app both relays it over the hub and posts it).</summary>
    public static JsonObject Save(Store store, JsonObject message)
    {
        var guid = Store.Text(message["GuidID"]);
        if (guid != "" && store.First("chatMessages", "GuidID", guid) is { } known) return known;
        message["ChatMessageId"] = store.NextId("chatMessages", "ChatMessageId");
        message["ReadBy"] = new JsonArray(message["OwnerId"]?.DeepClone());
        return store.Add("chatMessages", message);
    }
}
