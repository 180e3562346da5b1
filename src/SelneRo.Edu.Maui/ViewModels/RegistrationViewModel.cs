/*
 * Creates a new account from a user name and password, using the authentication service supplied
 * through the primary constructor. The command validates locally, checks that the name is free,
 * registers the account and then returns to the previous page.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Edu.Maui.Models;

namespace SelneRo.Edu.Maui.ViewModels
{
   public partial class RegistrationViewModel(IAuthenticationService authenticationService) : ObservableObject
    {
        [ObservableProperty] private string userName;
        [ObservableProperty] private string password;
        [ObservableProperty] private bool isBusy;

        /// <summary>
        /// Registers the account when its user name is free, then goes back to the login page.
        /// </summary>
        [RelayCommand]
        async Task Register()
        {
            var page = Application.Current.MainPage;
            // Both fields only need to be non-empty; nothing else is checked locally.
            if (string.IsNullOrEmpty(UserName) || string.IsNullOrEmpty(Password))
            {
                await page.DisplayAlert("انشاء حساب", "الرجاء التاكد من ادخال اسم المستخدم وكلمة المرور بطريقة صحيحة", "OK");
                return;
            }
            IsBusy = true;
            try
            {
                // The name is looked up first, so a taken name is refused before any register
                // call.
                if ((await authenticationService.IsUserExist(UserName)).IsExists)
                {
                    await page.DisplayAlert("انشاء حساب", "اسم المستخدم موجود مسبقا", "OK");
                    return;
                }
                var response = await authenticationService.Register(new AuthenticationRequest { UserName = UserName, Password = Password });
                if (!response.IsSuccess)
                {
                    await page.DisplayAlert("انشاء حساب", "تعذر انشاء الحساب", "OK");
                    return;
                }
                await page.DisplayAlert("انشاء حساب", "تم انشاء الحساب", "OK");
                // ".." pops back one page in the Shell navigation stack.
                await Shell.Current.GoToAsync("..");
            }
            finally
            {
                // IsBusy is cleared here also after the early returns that follow setting it.
                IsBusy = false;
            }
        }
    }
}
