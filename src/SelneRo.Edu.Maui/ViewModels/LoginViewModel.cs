/*
 * Signs a user in from the login screen. The Login command checks the connection and user name,
 * then asks the authentication service for a response and stores it on App.CurrentAuth. On success
 * it writes the user and Ec details to secure storage and moves to the home route. IsBusy is
 * raised at the start and lowered on every exit path, including the catch. Register only navigates
 * to the registration view.
 */
using System;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using SelneRo.Edu.Maui.Contracts.Services;
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Edu.Maui.Contracts.Services.General;
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.Resources.Translations;

using Plugin.Connectivity.Abstractions;

namespace SelneRo.Edu.Maui.ViewModels;

public partial class LoginViewModel(IAuthenticationService authenticationService,
            IConnectionService connectionService) : ObservableObject
{

    private readonly IAuthenticationService _authenticationService = authenticationService;
    protected readonly IConnectionService _connectionService = connectionService;

    /// <summary>
    /// The source generator turns these bound fields into UserName, Password and IsBusy properties
    /// that raise change notifications.
    /// </summary>
    [ObservableProperty] private string userName;
    [ObservableProperty] private string password;
    [ObservableProperty] private bool isBusy;


    [RelayCommand]
    async Task Login()
    {
        IsBusy = true;
        try
        {
            if (_connectionService.IsConnected)
            {
                // Only UserName is checked here; Password goes to the service as entered, empty or
                // not.
                if (string.IsNullOrEmpty(UserName))
                {
                    // The alert task is discarded, so the method returns without waiting for the
                    // dialog to close.
                    _ = Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert("Error logging you in", "الرجاء التاكد من ادخال اسم المستخدم وكلمة المرور بطريقة صحيحة", "OK");

                    IsBusy = false;
                    return;
                }

                AuthenticationResponse authenticationResponse = new();
                //Nuget :  banditoth.MAUI.DeviceId
                var deviceId = new banditoth.MAUI.DeviceId.DeviceIdProvider();
                var device = deviceId.GetDeviceId();

                authenticationResponse = await _authenticationService.Authenticate(UserName, Password);
                // App.CurrentAuth is set before the success check, so a failed response is kept
                // there too.
                App.CurrentAuth = authenticationResponse;
                if (authenticationResponse.IsAuthenticated)
                {
                    await SecureStorage.SetAsync("LoginUserNameSetting", UserName);
                    App.CurrentAuth = authenticationResponse;
                    await SecureStorage.SetAsync("UserIdSetting", authenticationResponse.User.Id);
                    await SecureStorage.SetAsync("UserNameSetting", authenticationResponse.User.FirstName);
                    // The account type is stored as its integer value in text, since SetAsync
                    // takes a string value.
                    await SecureStorage.SetAsync("UserAccTypeIdSetting", ((int)authenticationResponse.User.AccType).ToString());

                    // When EcInfo is not valid, none of the three Ec keys is written on this
                    // login.
                    if (authenticationResponse.EcInfo.IsValide)
                    {
                        await SecureStorage.SetAsync("ValidEcSetting", "Yes");
                        await SecureStorage.SetAsync("EcNameSetting", authenticationResponse.EcInfo.Name);
                        await SecureStorage.SetAsync("EcPicSetting", authenticationResponse.EcInfo.ImgUrl);
                    }
                    // IsBusy drops before the storage write and navigation; if either throws, the
                    // catch sets it false again and shows the message.
                    IsBusy = false;
                    await SecureStorage.SetAsync("hasAuth", "true");
                    // The triple-slash route is absolute, so Shell replaces the current stack with
                    // HomeView instead of pushing onto it.
                    await Microsoft.Maui.Controls.Shell.Current.GoToAsync($"///HomeView");

                }
                else
                {
                    IsBusy = false;
                    var autMessage = "الرجاء التاكد من ادخال اسم المستخدم وكلمة المرور بطريقة صحيحة";
                    // A server message, when present, replaces the default text.
                    if (!string.IsNullOrEmpty(authenticationResponse.AuthMessage))
                    {
                        autMessage = authenticationResponse.AuthMessage;
                    }
                    _ = Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert("Error logging you in", autMessage, "OK");
                }
            }
            else
            {
                IsBusy = false;
                _ = Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert("لا يوجد اتصال", "الرجاء التاكد من اتصالكم بالشبكة ", "OK");

            }
        }
        catch (Exception ex)
        {
            // Failures from the service, storage or navigation end here and are shown.
            IsBusy = false;
            _ = Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert("Error logging you in", ex.Message, "OK");
        }

    }

    [RelayCommand]
    async Task Register()
    {
        await Microsoft.Maui.Controls.Shell.Current.GoToAsync(nameof(Views.RegistrationView));
    }


    internal void LoginMeIn()
    {
    }
}
