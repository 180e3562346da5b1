/*
 * Loads the chat rooms from the messages data service, fills in display fields on each room, and
 * exposes them as an observable collection for a list. GoToGroupChat records the chosen room in
 * App.CurrentGroup and in secure storage before navigating. The chat page it opens can then read
 * the room's name, image, owner and id back from those keys. IsBusy is raised while the room load
 * runs.
 */
using CommunityToolkit.Maui.Core.Extensions;
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Edu.Maui.Contracts.Services.General;
using SelneRo.Edu.Maui.Models;
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;

namespace SelneRo.Edu.Maui.ViewModels;

public partial class ChatViewModel : ObservableObject
{
    #region [- Fields -]

    [ObservableProperty]
    private bool isBusy;

    [ObservableProperty]
    private ObservableCollection<Room> rooms = new ();

    private readonly IMessagesDataService _messagesDataService;
    protected readonly IConnectionService _connectionService;

    #endregion

    /// <summary>
    /// Initializes a new instance of the <see cref="ChatViewModel"/> class.
    /// </summary>
    public ChatViewModel(IMessagesDataService messagesDataService, IConnectionService connectionService)
    {
        _messagesDataService = messagesDataService;
        _connectionService = connectionService;
    }

    #region [- Methods -]

    /// <summary>
    /// Initializes the chat view model.
    /// </summary>
    public async Task InitializeAsync()
    {
        IsBusy = true;
        
        try
        {
            // Assigning an empty collection first clears the bound list while the request is in
            // flight. If the request throws, the list stays empty because the catch does nothing.
            Rooms = new ObservableCollection<Room>();

            //load rooms
            var rooms = await _messagesDataService.GetRooms();
            rooms.ForEach(it =>
            {
                // Each room gets derived display values. A fallback image is used when none is
                // set. The unread count text is blank at zero or below, so 5 shows as "5" and 0 as
                // empty. Private and public rooms each get a fixed description and text color, and
                // the lock icon is chosen by IsLocked.
                it.ImgUrl = it.ImgUrl ?? "scicon.png";
                it.MissingCountText = it.MissingCount > 0 ? it.MissingCount.ToString() : string.Empty;
                it.DescText = it.IsPrivate ? "مجموعة تواصل خاصة" : "مجموعة تواصل عامة";
                it.TextColor = it.IsPrivate ? "Green" : "Black";
                it.UiIcon = it.IsLocked ? "rlock.png" : "glock.png";
            });

            // Assigning a new collection raises the generated change notification once, instead of
            // once per added item.
            Rooms = rooms.ToObservableCollection();
        }
        catch (Exception )
        {
        }
        finally
        {
            IsBusy = false;
        }
    }

    public async Task GoToGroupChat(Room group)
    {
        // Rooms without a name are ignored, as is any call made when no user id is stored.
        if (string.IsNullOrWhiteSpace(group.RoomName))
            return;

        var userId = await SecureStorage.Default.GetAsync("UserIdSetting");
        if (string.IsNullOrWhiteSpace(userId))
        {
            return;
        }

        App.CurrentGroup = group;

        // Private and public rooms write their id to different keys and open different routes. The
        // owner key is always written for private rooms but only when non-empty for public ones,
        // so a public room without an owner leaves any earlier stored owner in place.
        if (group.IsPrivate)
        {
            await SecureStorage.SetAsync("GroupSetting", group.RoomName);
            await SecureStorage.SetAsync("GroupImageSetting", group.ImgUrl);
            
            //set group owner
            await SecureStorage.SetAsync("GroupOwnerSetting", group.OwnerId);

            await SecureStorage.SetAsync("PrivateGroupIdSetting", group.RoomId);

            await Shell.Current.GoToAsync($"PrivateChatView");
        }
        else 
        {
            await SecureStorage.SetAsync("GroupSetting", group.RoomName);
            await SecureStorage.SetAsync("GroupImageSetting", group.ImgUrl);

            //set group owner
            if (!string.IsNullOrEmpty(group.OwnerId))
            {
                await SecureStorage.SetAsync("GroupOwnerSetting", group.OwnerId);
            }

            await SecureStorage.SetAsync("GroupIdSetting", group.RoomId);

            await Shell.Current.GoToAsync($"GroupChatView");
        }
    }

    #endregion
}
