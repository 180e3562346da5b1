/*
 * Fetches the signed-in user's profile data and sets their culture on the server, reading the user
 * id from secure storage under "UserIdSetting" before each call. Every address takes its scheme
 * and host from ApiServer.Url and gets its path from UriBuilder, and the generic repository turns
 * each reply into the requested model. The three profile getters all return Person but call
 * different endpoints.
 */
using SelneRo.Edu.Maui.Constants;
using SelneRo.Edu.Maui.Contracts.Repository;
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.Models.Legacy;

namespace SelneRo.Edu.Maui.Services.Data
{
    public class PersonDataService : IPersonDataService
    {
        private readonly IGenericRepository _genericRepository;
        public PersonDataService(IGenericRepository genericRepository)
        {
            _genericRepository = genericRepository;
        }
        public async Task<Person> GetParentSummaryAsync()
        {
            string usrId = await SecureStorage.Default.GetAsync("UserIdSetting");

            string serviceAddress = ApiServer.Url("https://learning-api.example/");
            var uriBuilder = new UriBuilder($"{serviceAddress}")
            {
                Path = $"Summary/GetUser/{usrId}",
            };
            return await _genericRepository.GetAsync<Person>($"{uriBuilder}");

        }

        /// <summary>
        /// The path is the GetUserResult constant followed directly by the user id, with no
        /// separator added here.
        /// </summary>
        public async Task<Person> GetPersonAsync()
        {
            string usrId = await SecureStorage.Default.GetAsync("UserIdSetting");

            string serviceAddress = ApiServer.Url("https://learning-api.example/");
            var uriBuilder = new UriBuilder($"{serviceAddress}")
            {
                Path = $"{ApiConstants.GetUserResult}{usrId}",
            };
            return await _genericRepository.GetAsync<Person>($"{uriBuilder}");
        }

        /// <summary>
        /// Uses the legacy domain endpoint, yet the reply is read into the same Person type as the
        /// other getters.
        /// </summary>
        public async Task<Person> GetPersonSummaryAsync()
        {
            string usrId = await SecureStorage.Default.GetAsync("UserIdSetting");

            string serviceAddress = ApiServer.Url("https://learning-api.example/");
            var uriBuilder = new UriBuilder($"{serviceAddress}")
            {
                Path = $"api/Domain/GetUserLegacy/{usrId}",
            };
            return await _genericRepository.GetAsync<Person>($"{uriBuilder}");

        }

        /// <summary>
        /// The culture string is put into the path exactly as given, after the user id, so a value
        /// such as en-US becomes the last segment.
        /// </summary>
        public async Task<ResetCultureResult> ResetCulture(string selectedCulture)
        {
            string usrId = await SecureStorage.Default.GetAsync("UserIdSetting");
            var serviceAddress = ApiServer.Url("https://learning-api.example/");
            var uriBuilder = new UriBuilder($"{serviceAddress}")
            {
                Path = $"api/User/SetCulutre/{usrId}/{selectedCulture}",
            };
            return await _genericRepository.GetAsync<ResetCultureResult>($"{uriBuilder}");
        }
    }
}
