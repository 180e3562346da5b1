/*
 * Wraps payment and activation endpoints: each method builds an address from ApiServer.Url plus a
 * fixed path and hands it to the generic repository. The two payment queries take the user id from
 * secure storage under "UserIdSetting". Code activation posts a request body and reads back a
 * typed response. None of these methods catch errors for the caller.
 */
using SelneRo.Edu.Maui.Constants;
using SelneRo.Edu.Maui.Contracts.Repository;
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Edu.Maui.Models;

namespace SelneRo.Edu.Maui.Services.Data
{
    public class PaymentServices : IPaymentServices
    {
        private readonly IGenericRepository _genericRepository;
        public PaymentServices(IGenericRepository genericRepository)
        {
            _genericRepository = genericRepository;
        }
        public async Task<ActivationModel> GetActivationModelResult()
        {
            try
            {
                // Because the UriBuilder Path replaces any path on the base address, only its
                // scheme, host and port are used.
                string serviceAddress = ApiServer.Url("https://learning-api.example/");
                var uriBuilder = new UriBuilder($"{serviceAddress}")
                {
                    Path = $"api/Center/GetActivationModel",
                };
                return await _genericRepository.GetAsync<ActivationModel>($"{uriBuilder}");

            }
            catch
            {
                // Rethrows with the original stack trace, so callers see the repository's
                // exception as if there were no try block.
                throw;
            }
        }

        public async Task<List<ChildPaymentResult>> GetStudentPaymentsAsync()
        {
            string usrId = await SecureStorage.Default.GetAsync("UserIdSetting");

            string serviceAddress = ApiServer.Url("https://learning-api.example/");
            var uriBuilder = new UriBuilder($"{serviceAddress}")
            {
                Path = $"api/User/GetPayment/{usrId}",
            };
            return await _genericRepository.GetAsync<List<ChildPaymentResult>>($"{uriBuilder}");
        }
        /// <summary>
        /// Uses the same user id as GetStudentPaymentsAsync but calls the V2 endpoint, which
        /// returns one PaymentResult instead of a list.
        /// </summary>
        public async Task<PaymentResult> GetStudentPaymentsV2Async()
        {
            string usrId = await SecureStorage.Default.GetAsync("UserIdSetting");

            string serviceAddress = ApiServer.Url("https://learning-api.example/");
            var uriBuilder = new UriBuilder($"{serviceAddress}")
            {
                Path = $"api/User/GetPaymentV2/{usrId}",
            };
            return await _genericRepository.GetAsync<PaymentResult>($"{uriBuilder}");
        }

        public async Task<CodeActivationResponse> TryActivateCode(CodeActivationRequest request)
        {
            string serviceAddress = ApiServer.Url("https://learning-api.example/");
            var uriBuilder = new UriBuilder($"{serviceAddress}")
            {
                Path = $"api/Courses/ActivateCode",
            };
            // The two-type overload serializes the request as the body and deserializes the reply
            // as CodeActivationResponse.
            return await _genericRepository.PostAsync<CodeActivationRequest, CodeActivationResponse>($"{uriBuilder}", request);


        }
    }
}
