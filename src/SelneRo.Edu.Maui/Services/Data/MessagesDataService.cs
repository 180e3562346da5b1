/*
 * Builds messaging and chat endpoint addresses on the API server and fetches or posts through the
 * injected generic repository, which returns each response as the requested model type. Several
 * calls read the signed-in user id from secure storage under "UserIdSetting" and put it into the
 * path, so that value should be stored before they run. A missing key yields null, which becomes
 * an empty path segment. GetRooms, GetServiceUrl, InvertRoomStatus and RegisterPrivateRoom catch
 * exceptions and fall back to an empty result or return nothing; the other methods let repository
 * errors reach the caller.
 */
using System.Net.Http.Headers;
using System.Threading.Tasks;

using SelneRo.Edu.Maui.Constants;
using SelneRo.Edu.Maui.Contracts.Repository;
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Edu.Maui.Models;

namespace SelneRo.Edu.Maui.Services.Data
{
    public class MessagesDataService : IMessagesDataService
    {
        /// <summary>
        /// Shared by every call here; it does the HTTP work and deserialization, and this class
        /// only chooses addresses and result types.
        /// </summary>
        private readonly IGenericRepository _genericRepository;
        public MessagesDataService(IGenericRepository genericRepository)
        {
            _genericRepository = genericRepository;
        }
        public async Task<List<Message>> GetIncomingMessagesAsync()
        {
            List<Message>? list = null;
            if (list is not null)
                return list;
            string usrId = await SecureStorage.Default.GetAsync("UserIdSetting");

            // Setting Path on the UriBuilder below replaces any path this address carries, so only
            // its scheme, host and port are kept.
            string serviceAddress = ApiServer.Url("https://learning-api.example/");
            var uriBuilder = new UriBuilder($"{serviceAddress}")
            {
                Path = $"Comm/GetIncoming/{usrId}",
            };
            return await _genericRepository.GetAsync<List<Message>>($"{uriBuilder}");

        }

        /// <summary>
        /// Both ids go into the path in order, so 12 and 34 produce the path Comm/GetMessage/12/34.
        /// </summary>
        public async Task<MessageSummary> GetMessageAsync(int messagId, int personId)
        {
            string serviceAddress = ApiServer.Url("https://learning-api.example/");
            var uriBuilder = new UriBuilder($"{serviceAddress}")
            {
                Path = $"Comm/GetMessage/{messagId}/{personId}",
            };
            return await _genericRepository.GetAsync<MessageSummary>($"{uriBuilder}");

        }

        /// <summary>
        /// Same flow as GetIncomingMessagesAsync, but against the outgoing endpoint.
        /// </summary>
        public async Task<List<Message>> GetOutgoingMessagesAsync()
        {
            List<Message>? list = null;
            if (list is not null)
                return list;

            string usrId = await SecureStorage.Default.GetAsync("UserIdSetting");



            string serviceAddress = ApiServer.Url("https://learning-api.example/");
            var uriBuilder = new UriBuilder($"{serviceAddress}")
            {
                Path = $"Comm/GetOutgoing/{usrId}",
            };
            return await _genericRepository.GetAsync<List<Message>>($"{uriBuilder}");

        }

        /// <summary>
        /// Unlike GetPrivateChatMessagesAsync, the group and user ids come from the caller rather
        /// than from secure storage.
        /// </summary>
        public async Task<List<ChatMessageRequest>> GetChatMessagesAsync(string GroupId, string UserId)
        {
            string serviceAddress = ApiServer.Url("https://learning-api.example/");
            var uriBuilder = new UriBuilder($"{serviceAddress}")
            {
                Path = $"api/GetChatMessages/{GroupId}/{UserId}",
            };
            return await _genericRepository.GetAsync<List<ChatMessageRequest>>($"{uriBuilder}");

        }

        public async Task<List<ChatMessageRequest>> GetPrivateChatMessagesAsync()
        {
            string usrId = await SecureStorage.Default.GetAsync("UserIdSetting");
            // A second stored value selects the private group; if it is missing, the group segment
            // of the path is empty.
            string PrivateGroupSetting = await SecureStorage.Default.GetAsync("PrivateGroupIdSetting");
            string serviceAddress = ApiServer.Url("https://learning-api.example/");
            var uriBuilder = new UriBuilder($"{serviceAddress}")
            {
                Path = $"api/GetChatMessages/{PrivateGroupSetting}/{usrId}",
            };
            return await _genericRepository.GetAsync<List<ChatMessageRequest>>($"{uriBuilder}");

        }

        /// <summary>
        /// Reports the user's rooms relative to the last message seen.
        /// </summary>
        public async Task<List<Room>> GetRooms()
        {
            List<Room> roomResult = new List<Room>();
            try
            {
                string usrId = await SecureStorage.Default.GetAsync("UserIdSetting");
                string lastMessageGuid = await SecureStorage.Default.GetAsync("LastMessageGuidSetting");
                // With no stored last-message guid, a fresh random guid fills the slot, so the
                // path always has both segments, for example Comm/GetRooms/{user}/{new guid}.
                if (string.IsNullOrEmpty(lastMessageGuid))
                    lastMessageGuid = Guid.NewGuid().ToString();
                string serviceAddress = ApiServer.Url("https://learning-api.example/");
                var uriBuilder = new UriBuilder($"{serviceAddress}")
                {
                    Path = $"Comm/GetRooms/{usrId}/{lastMessageGuid}",
                };
                return await _genericRepository.GetAsync<List<Room>>($"{uriBuilder}");

            }
            catch (Exception ex)
            {
            }


            // Reached only when the request throws; callers then get an empty list rather than an
            // exception.
            return roomResult;
        }

        /// <summary>
        /// Asks the server for a configuration address.
        /// </summary>
        public async Task<string> GetServiceUrl()
        {

            string serviceUrl = string.Empty;
            try
            {
                string serviceAddress = ApiServer.Url("https://learning-api.example/");
                var uriBuilder = new UriBuilder($"{serviceAddress}")
                {
                    Path = $"Comm/GetConfigUrl",
                };
                return await _genericRepository.GetAsync<string>($"{uriBuilder}");

            }
            catch (Exception ex)
            {
            }


            // Reached only on failure, so callers see an empty string instead of an exception.
            return serviceUrl;
        }

        public async Task InvertRoomStatus(string guid)
        {
            try
            {
                // Here the path is appended to the address text as-is instead of going through
                // UriBuilder, so any path already on the address is kept in front of it.
                string url = ApiServer.Url("https://learning-api.example/") + $"/Comm/InvertRoomStatus/" + guid;

                // The typed result is awaited but not used; only the request's side effect on the
                // server matters here.
                await _genericRepository.GetAsync<MessageInsertResult>(url);

            }
            catch (Exception ex)
            {

            }


        }
        public async Task RegisterPrivateRoom(string groupOwnerSetting, string userIdSetting)
        {
            try
            {
                // Both settings are placed into the path in the order owner then user.
                string url = ApiServer.Url("https://learning-api.example/") + $"/Comm/CreatePrivteRooms/{groupOwnerSetting}/{userIdSetting}";

                await _genericRepository.GetAsync<AuthenticationResponse>(url);

            }

            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Sends a chat message to the server.
        /// </summary>
        public async Task<ChatMessageRequest> SetChatMessage(ChatMessageRequest request)
        {
            string serviceAddress = ApiServer.Url("https://learning-api.example/");

            var uriBuilder = new UriBuilder($"{serviceAddress}")
            {
                Path = $"api/CommToChat",
            };

            // The server's response is not read.
            await _genericRepository.PostAsync<ChatMessageRequest>($"{uriBuilder}", request);

            // Returns the same object that was passed in, unchanged by this method.
            return request;

        }
    }
}
