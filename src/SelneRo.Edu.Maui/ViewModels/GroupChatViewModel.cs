/*
 * Drives a group chat screen built on a SignalR hub connection stored in App.hubConnection.
 * InitializeAsync sets up the local Author and loads stored history through GenerateMessages.
 * InitiateConnect builds and starts a connection through ConnectAsync, then subscribes to incoming
 * messages and to connection close, and joins the user's group plus every room returned by
 * GetRooms. The group id, user id, group title and last-message guid are kept in SecureStorage and
 * read again at each use. Outgoing text goes over the hub first and is then saved through the data
 * service.
 */
using AlohaKit.Animations;
using CommunityToolkit.Mvvm.ComponentModel;
using SelneRo.Edu.Maui.Constants;
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Edu.Maui.Contracts.Services.General;
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.Services;
using Microsoft.AspNetCore.SignalR.Client;
using Syncfusion.Maui.Chat;
using System.Collections.ObjectModel;

namespace SelneRo.Edu.Maui.ViewModels
{
    public partial class GroupChatViewModel : ObservableObject
    {
        private readonly IMessagesDataService _messagesDataService;
        protected readonly IConnectionService _connectionService;
        private readonly IDialogService _dialogService;
        /// <summary>
        /// Maps a joined group id to the user id used to join it, for the current connection only.
        /// ConnectAsync and DisconnectAsync clear it because a new or disposed connection has no
        /// group membership.
        /// </summary>
        private Dictionary<string, string> ActiveChannels { get; } = [];
        public string? CurrentMessage { get; set; }

        public Command ConnectCommand { get; }
        public Command DisconnectCommand { get; }

        [ObservableProperty]
        private bool isBusy;

        [ObservableProperty]
        private bool isConnected;

        [ObservableProperty]
        private bool allowInput;

        [ObservableProperty]
        private string groupTitle;

        [ObservableProperty]
        private ObservableCollection<object> messages = [];

        [ObservableProperty]
        private Author currentUser = new();

        public GroupChatViewModel(IMessagesDataService messagesDataService, IConnectionService connectionService, IDialogService dialogService)
        {
            _messagesDataService = messagesDataService;
            _connectionService = connectionService;
            _dialogService = dialogService;
            // Each command fires its async method from a non-async delegate, so the caller does
            // not wait for the connection work to finish.
            ConnectCommand = new Command(async () => { await ConnectAsync(); });
            DisconnectCommand = new Command(async () => { await Disconnect(); });
        }

        public async Task InitializeAsync()
        {
            IsBusy = true;
            AllowInput = true;

            try
            {
                // Accounts of the educational-section type are shown under a fixed display name
                // instead of App.CurrentUserName.
                var username = App.CurrentUser.AcctTypeId == (int)UserTypesEnum.EDUCATIONAL_SECTION ? "الادارة" : App.CurrentUserName;

                Author author = new()
                {
                    Name = username,
                    Avatar = App.CurrentUserImage
                };

                // Assigned before GenerateMessages because that method uses this Author for
                // messages whose OwnerId matches the stored user id.
                CurrentUser = author;

                GroupTitle = await SecureStorage.GetAsync(SecureStorageKeys.GroupSetting);
                await GenerateMessages();
            }
            catch (Exception)
            {

            }
            finally
            {
                IsBusy = false;
            }
        }

        private async Task GenerateMessages()
        {

            try
            {
                // Both ids come from SecureStorage. The user id also tells own messages apart from
                // others' in the loop below.
                var groupIdSetting = await SecureStorage.GetAsync(SecureStorageKeys.GroupIdSetting);
                var userIdSetting = await SecureStorage.GetAsync(SecureStorageKeys.UserIdSetting);
                var chatMsgs = await _messagesDataService.GetChatMessagesAsync(groupIdSetting, userIdSetting);

              // Messages are sorted by MessageDate so the oldest are added to the chat first. Each
              // add is posted to the main thread because Messages is bound to the UI.
              chatMsgs
                  .OrderBy(it => it.MessageDate)
                  .ToList()
                  .ForEach(async m =>
              {
                  MainThread.BeginInvokeOnMainThread(() =>
                  {
                      var author = currentUser;

                      // Messages from other owners get an Author built from the sender's intro and
                      // icon. The user's own messages share the single currentUser instance.
                      if (m.OwnerId != userIdSetting)
                          author = new Author
                          {
                              Name = m.OwnerIntro,
                              Avatar = m.OwnerIcon
                          };

                      // Blank bodies are skipped entirely and add nothing to the chat.
                      if (!string.IsNullOrWhiteSpace(m.MessageBody))
                      {
                          if (m.MessageBody.ToLower().Contains("http") || m.MessageBody.ToLower().Contains("www"))
                          {
                              HyperlinkMessage hyperlinkMessage = new()
                              {
                                  Author = author,
                                  DateTime = m.MessageDate.DateTime.ToLocalTime(),
                                  Url = m.MessageBody
                              };
                              Messages.Add(hyperlinkMessage);
                          }
                          else
                          {
                              Messages.Add(new TextMessage
                              {
                                  DateTime = m.MessageDate.DateTime.ToLocalTime(),
                                  Author = author,
                                  Text = m.MessageBody
                              });
                          }
                      }
                  });

                  // Stores each loaded message's GuidID under the last-message key, which
                  // HandleReceiveMessage later checks incoming guids against.
                  await SecureStorage.SetAsync(SecureStorageKeys.LastMessageGuidSetting, m.GuidID!);
              });

            }
            catch (Exception)
            {
            }
        }

        public async Task InitiateConnect()
        {
            try
            {
                await ConnectAsync();

                // ConnectAsync has just replaced App.hubConnection, so this handler and the
                // subscription below attach to the new connection. When it closes, IsConnected is
                // cleared and InitiateConnect builds and joins a fresh connection.
                App.hubConnection.Closed += async (error) =>
                {
                    IsConnected = false;
                    try
                    {
                        await InitiateConnect();
                    }
                    catch (Exception){ }
                };

                // The hub sends sender id, text, intro, image and guid in that order. They are
                // reordered here to match the HandleReceiveMessage parameters.
                App.hubConnection.On<string, string, string, string, string>("ReceiveFullMessage", async (user, message, userIntro, userImg, guid) =>
                {
                    await HandleReceiveMessage(guid, message, user, userIntro, userImg);
                });

                var rooms = await _messagesDataService.GetRooms();

                if (rooms.Any())
                {
                    List<Task> lt = [];
                    var userIdSetting = await SecureStorage.GetAsync(SecureStorageKeys.UserIdSetting);
                    rooms.ForEach(r =>
                    {
                        // Joins run in parallel under the same user id. JoinChannelAsync skips a
                        // room that is already in ActiveChannels, such as the group joined in
                        // ConnectAsync.
                        lt.Add(JoinChannelAsync(r.RoomId!, userIdSetting!));
                    });

                    await Task.WhenAll(lt);
                }
            }
            catch (Exception)
            {
            }
        }

        private async Task HandleReceiveMessage(string messageGuid, string message, string user, string userIntro, string userImg)
        {
            var lastMessageGuidSetting = await SecureStorage.GetAsync(SecureStorageKeys.LastMessageGuidSetting);
            var groupIdSetting = await SecureStorage.GetAsync(SecureStorageKeys.GroupIdSetting);
            var userIdSetting = await SecureStorage.GetAsync(SecureStorageKeys.UserIdSetting);

            // A message whose guid equals the stored last-message guid is not shown. SendMessage
            // stores the guid of its own message before sending, so that message is not added a
            // second time when it comes back from the hub.
            if (messageGuid != lastMessageGuidSetting)
            {
                DisplayChatMessage(message, new Author()
                    {
                        Name = userIntro,
                        Avatar = userImg                        
                    });
                var newMessage = new ChatMessageRequest
                {
                    EducationalCenterId = App.CurrentUser.EducationCenterResult?.EducationalCenterId ?? 0,
                    GuidID = messageGuid,
                    MessageDate = DateTimeOffset.UtcNow,
                    MessageBody = message,
                    ChatRoomId = groupIdSetting,
                    OwnerId = user,
                    OwnerIntro = userIntro,
                    OwnerIcon = userImg
                };
            }
        }

        public async Task ConnectAsync()
        {

            var hubUrl = await _messagesDataService.GetServiceUrl();

            // A new connection object is built on every call, and the service URL is fetched each
            // time.
            App.hubConnection = new HubConnectionBuilder()
                                .WithUrl(new Uri(hubUrl))
                                .WithAutomaticReconnect()
                                .Build();

            IsConnected = false;
            ActiveChannels.Clear();

            // Retries StartAsync every two seconds with no limit, so this call only returns once a
            // connection is started.
            while (IsConnected == false)
            {
                try
                {
                    await App.hubConnection.StartAsync();
                    IsConnected = true;
                }
                catch (Exception)
                {
                    await Task.Delay(TimeSpan.FromSeconds(2));
                }
            }

            var groupIdSetting = await SecureStorage.GetAsync(SecureStorageKeys.GroupIdSetting);
            var userIdSetting = await SecureStorage.GetAsync(SecureStorageKeys.UserIdSetting);
            // Joins the user's own group on every fresh connection, because group membership does
            // not carry over from the old connection.
            await JoinChannelAsync(groupIdSetting!, userIdSetting!);
        }

        public async Task JoinChannelAsync(string group, string userName)
        {
            try
            {
                // Prevents sending "AddToGroup" twice for a group on the same connection.
                if (ActiveChannels.ContainsKey(group))
                {
                    //already connected to this group 
                    return;
                }
                await App.hubConnection.SendAsync("AddToGroup", group, userName);
                // The group is recorded only after SendAsync succeeds, so a failed join can be
                // retried later.
                ActiveChannels.Add(group, userName);
            }
            catch (Exception ex)
            {
                
                // Status text is shown as a chat message with no author.
                DisplayChatMessage("فشل بالاتصال");
            }
        }

        private async Task Disconnect()
        {
            // Leaving the group comes before DisconnectAsync because LeaveChannelAsync returns
            // early once IsConnected is false or the group is missing from ActiveChannels.
            if (!IsConnected) 
                return; 
            var groupIdSetting = await SecureStorage.GetAsync(SecureStorageKeys.GroupIdSetting);
            var userIdSetting = await SecureStorage.GetAsync(SecureStorageKeys.UserIdSetting);
            await LeaveChannelAsync(groupIdSetting!, userIdSetting!);
            await DisconnectAsync();
            IsConnected = false;
        }

        public async Task DisconnectAsync()
        {
            if (!IsConnected) return;
            try
            {
                await App.hubConnection.DisposeAsync();
            }
            catch (Exception)
            {
            }
            // Runs even when DisposeAsync throws, so local state always ends up disconnected.
            ActiveChannels.Clear();
            IsConnected = false;
        }

        public async Task LeaveChannelAsync(string group, string userName)
        {
            if (!IsConnected)return;
            // Only groups joined on this connection are left. Unknown groups are ignored without
            // calling the hub.
            if (!ActiveChannels.ContainsKey(group))return;
            await App.hubConnection.SendAsync("RemoveFromGroup", group, userName);
            ActiveChannels.Remove(group);
        }

        public async Task SendMessage()
        {
            // When not connected, an alert is shown and nothing is sent or saved.
            if (!IsConnected)
            {
                await _dialogService.ShowAlertAsync("الرجاء التاكد من اتصالكم بالانتريت","غير متصل","OK");
                return;
            }
            try
            {
                string guid = Guid.NewGuid().ToString();

                // The guid is stored before the send so HandleReceiveMessage can recognise this
                // message when the hub delivers it back.
                await SecureStorage.SetAsync(SecureStorageKeys.LastMessageGuidSetting, guid);

                var groupIdSetting = await SecureStorage.GetAsync(SecureStorageKeys.GroupIdSetting);
                var userIdSetting = await SecureStorage.GetAsync(SecureStorageKeys.UserIdSetting);

                // SendMessageAsync handles its own errors by showing a failure text, so the
                // SetChatMessage call below still runs after a failed hub send.
                await SendMessageAsync(groupIdSetting!, userIdSetting!, CurrentMessage!, App.CurrentUserName!, App.CurrentUserImage!, guid);

                var newMessage = new ChatMessageRequest
                {
                    EducationalCenterId = App.CurrentUser.EducationCenterResult?.EducationalCenterId ?? 0,
                    OwnerId = userIdSetting,
                    GuidID = guid,
                    MessageDate = DateTimeOffset.UtcNow,

                    ChatRoomId = groupIdSetting,
                    OwnerIntro = App.CurrentUserName,
                    MessageBody = CurrentMessage,
                    OwnerIcon = App.CurrentUserImage
                };

                await _messagesDataService.SetChatMessage(newMessage);
            }
            catch (Exception ex)
            {
                DisplayChatMessage("فشل بالارسال");
            }
        }

        public async Task SendMessageAsync(string group, string userName, string message,string userIntro,string userImg,string guid)
        {
            try
            {
                // A missing ConnectionId means the connection is not started. In that case, or
                // when IsConnected is false, InitiateConnect rebuilds and rejoins the connection
                // before sending.
                if (!IsConnected || App.hubConnection.ConnectionId is null)
                {
                    await InitiateConnect();
                }

                await App.hubConnection.SendAsync("GroupMessage", group, userName, message, userIntro, userImg, guid);
            }
            catch (Exception ex)
            {
                //Handle SendAsync failure
                DisplayChatMessage("فشل بالارسال");
            }
        }

        /// <summary>
        /// Adds one text or hyperlink item to the chat. Callers pass a null owner for status texts,
        /// and without messageDate the item keeps its default DateTime.
        /// </summary>
        private void DisplayChatMessage(string message, Author? owner = null, DateTimeOffset? messageDate = null)
        {
            // Hub callbacks and connection events can run off the UI thread, so the add to the
            // bound collection is posted to the main thread.
            MainThread.BeginInvokeOnMainThread(() =>
            {
                if (!string.IsNullOrWhiteSpace(message))
                {
                    // Uses the same "http"/"www" test as GenerateMessages, so live and loaded
                    // messages are classified alike.
                    if (message.ToLower().Contains("http") || message.ToLower().Contains("www"))
                    {
                        HyperlinkMessage hyperlinkMessage = new()
                        {
                            Author = owner,
                            Url = message
                        };
                        if (messageDate != null)
                            hyperlinkMessage.DateTime = messageDate.Value.DateTime.ToLocalTime();

                        Messages.Add(hyperlinkMessage);
                    }
                    else
                    {
                        var textMessage = new TextMessage
                        {
                            Author = owner,
                            Text = message
                        };
                        if (messageDate != null)
                            textMessage.DateTime = messageDate.Value.DateTime.ToLocalTime();

                        Messages.Add(textMessage);
                    }
                }
            });
        }
    }
}
