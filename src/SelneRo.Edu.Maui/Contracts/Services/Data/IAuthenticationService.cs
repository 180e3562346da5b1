using SelneRo.Edu.Maui.Models;

namespace SelneRo.Edu.Maui.Contracts.Services.Data;

public interface IAuthenticationService
{
    Task<AuthenticationResponse> Register(AuthenticationRequest request);
    Task<AuthenticationResponse> Authenticate(string userName, string password);
    Task<AuthenticationResponse> AuthenticateDevice(string userName, string password, string deviceId);
    Task<AuthenticationResponse> QrAuthenticate(string text);
    /// <summary>
    /// Returns UserExistsResult, not a bool, so callers inspect that object to decide.
    /// </summary>
    Task<UserExistsResult> IsUserExist(string userId);
    /// <summary>
    /// This and IsEcValid are synchronous, while every other member here returns a Task.
    /// </summary>
    bool IsUserAuthenticated();
    bool IsEcValid();
    Task<AuthenticationResponse> ResetPassword(string password);
}
