/*
 * Wraps the learning API's account calls: registration, sign-in by credentials, by device or by QR
 * text, password reset and a check for whether a user exists. Most methods build a URL from
 * BaseApi, fill an AuthenticationRequest and pass it to the injected generic repository, which
 * performs the HTTP call and returns an AuthenticationResponse. The existence check instead opens
 * its own HttpClient, sends a GET and parses the JSON body with Newtonsoft.
 */
using SelneRo.Edu.Maui.Constants;
using SelneRo.Edu.Maui.Contracts.Repository;
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Edu.Maui.Models;
using Newtonsoft.Json;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http.Headers;

namespace SelneRo.Edu.Maui.Services.Data;

public class AuthenticationService : IAuthenticationService
{
    private static readonly string BaseApi = ApiServer.Url("https://learning-api.example/");

    private readonly IGenericRepository _genericRepository;

    public AuthenticationService( IGenericRepository genericRepository)
    {
        _genericRepository = genericRepository;
    }

    public async Task<AuthenticationResponse> Register(AuthenticationRequest request)
    {
        var uri = new UriBuilder(BaseApi)
        {
            Path = "api/authentication/register"
        };

        // Any Domain the caller set is overwritten, so every registration is posted with this
        // fixed domain.
        request.Domain = "Edu.Maui";


        var user = await _genericRepository.PostAsync<AuthenticationRequest, AuthenticationResponse>(uri.ToString(), request, "");
        // When IsSuccess is false, the server's response is dropped and a new default
        // AuthenticationResponse is returned, so callers get no error details from this method.
        if (user.IsSuccess)
        {
            return user;
        }
        else
        {
            return new AuthenticationResponse();
        }
    }

    public bool IsUserAuthenticated()
    {
        return false;
    }


    public bool IsEcValid()
    {
        return false;
    }

    public async Task<UserExistsResult> IsUserExist(string userId)
    {
        // A new client is created for each call and disposed, along with the response, when the
        // method returns.
        using var client = new HttpClient
        {
            BaseAddress = new Uri(BaseApi)
        };

        // Clearing the Accept list first leaves application/json as the only accepted type. The
        // GET below removes every "Google:" occurrence from userId, not only a leading one:
        // "Google:123" becomes "123". It then escapes the rest so it stays one path segment.
        client.DefaultRequestHeaders.Accept.Clear();
        client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        using HttpResponseMessage response = await client.GetAsync("ip/IsUserExists/" + Uri.EscapeDataString(userId.Replace("Google:", null)));
        if (response.IsSuccessStatusCode)
        {
            return JsonConvert.DeserializeObject<UserExistsResult>(await response.Content.ReadAsStringAsync());
        }
        else
        {
            // A non-success status yields a default UserExistsResult instead of an exception.
            return new UserExistsResult();
        }
    }

    public async Task<AuthenticationResponse> Authenticate(string userName, string password)
    {
        var request = new AuthenticationRequest
        {
            UserName=userName,
            Password=password,
        };

        // The URL is built by interpolation, so any path in BaseApi is kept. In Register, by
        // contrast, UriBuilder.Path replaces it.
        var validateUrl = $"{BaseApi}/api/authenticate";

        return await _genericRepository.PostAsync<AuthenticationRequest, AuthenticationResponse>(validateUrl, request, "");
    }
    public async Task<AuthenticationResponse> AuthenticateDevice(string userName, string password,string deviceId)
    {
        var request = new AuthenticationRequest
        {
            UserName = userName,
            Password = password,
        };

        // The device id goes in the URL, not the body, and is escaped so characters such as '/'
        // cannot split the path.
        var validateUrl = $"{BaseApi}/api/authenticateDevice/{Uri.EscapeDataString(deviceId)}";

        return await _genericRepository.PostAsync<AuthenticationRequest, AuthenticationResponse>(validateUrl, request, "");
    }

    public async Task<AuthenticationResponse> QrAuthenticate(string text)
    {
        var request = new AuthenticationRequest
        {
            QrText=text,
        };

        // The QR text is sent only in the URL of a GET. The request object just holds it.
        var validateUrl = $"{BaseApi}/api/QrAuthenticate/{Uri.EscapeDataString(request.QrText)}";

        return await _genericRepository.GetAsync<AuthenticationResponse>(validateUrl, "");
    }

    public async Task<AuthenticationResponse> ResetPassword(string password)
    {
        // The user name comes from the "UserIdSetting" secure-storage key. If that key is absent,
        // GetAsync returns null and the request is posted with a null UserName.
        var request = new AuthenticationRequest
        {
            UserName = await SecureStorage.Default.GetAsync("UserIdSetting"),
            Password = password,
        };

        var validateUrl = $"{BaseApi}/api/ResetAuthentication";

        return await _genericRepository.PostAsync<AuthenticationRequest, AuthenticationResponse>(validateUrl, request, "");
    }
}
