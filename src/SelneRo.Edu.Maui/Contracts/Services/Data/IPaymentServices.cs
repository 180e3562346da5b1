/*
 * Reads activation and payment data and attempts code activation. The older payment call returns a
 * list of per-child results, while V2 returns a single PaymentResult.
 */
using SelneRo.Edu.Maui.Models;

namespace SelneRo.Edu.Maui.Contracts.Services.Data;

public interface IPaymentServices
{
    Task<ActivationModel> GetActivationModelResult();
    Task<List<ChildPaymentResult>> GetStudentPaymentsAsync();
    Task<PaymentResult> GetStudentPaymentsV2Async();

    Task<CodeActivationResponse> TryActivateCode(CodeActivationRequest request);
}
