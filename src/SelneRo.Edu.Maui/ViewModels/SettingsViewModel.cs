/*
 * Loads the signed-in user's profile for the settings screen and copies it into both bindable
 * properties and the static App user fields. InitializeAsync returns at once. The service call
 * runs on a thread-pool task, and every property and App update is sent to the UI thread through
 * the dispatcher.
 */
namespace SelneRo.Edu.Maui.ViewModels;

using CommunityToolkit.Mvvm.ComponentModel;
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.Models.Home;
using Microsoft.Maui.Controls;
using global::Microsoft.Maui.Devices;
using global::Microsoft.Maui.Storage;
using System;
using System.Threading.Tasks;

public partial class SettingsViewModel(IViewDataServices viewDataServices) : ObservableObject
{
    private readonly IViewDataServices _viewDataServices = viewDataServices;
    [ObservableProperty]
    private string userName;
    [ObservableProperty]
    private string imgUrl;
    [ObservableProperty]
    private bool isBusy;
    [ObservableProperty]
    private string accountTypeLabel;
    [ObservableProperty]
    private string currentLanguageText;

    [ObservableProperty]
    private string personName;
    [ObservableProperty]
    private string userId;
    /// <summary>
    /// Built once at construction from the education center id and the current year, joined by a
    /// hyphen. App.CurrentUser must already be set at that point.
    /// </summary>
    private string imagepath = $"{App.CurrentUser.EducationCenterResult?.EducationalCenterId.ToString()}-{DateTime.Now.Year.ToString()}";

    /// <summary>
    /// IsBusy is raised on the caller's thread. The finally below clears it once the dispatch is
    /// queued, which can happen before the dispatched UI work has run.
    /// </summary>
    internal void InitializeAsync()
    {
        IsBusy = true;
        Task.Run(async () =>
        {

            try
            {

                UserResult? homeDataView = null;
                try
                {
                    homeDataView = await _viewDataServices.GetHomeViewAsync();

                    var persInstance = homeDataView;

                    Application.Current.Dispatcher.Dispatch(async () =>
                    {
                        ImgUrl = "person_icon.png";
                        var UserNameSetting = await SecureStorage.GetAsync("LoginUserNameSetting");
                        UserName = UserNameSetting;

                        UserId = persInstance.UserId;
                        ImgUrl = persInstance.ImgUrl ?? "person_icon.png";
                        PersonName = persInstance.Name;
                        // Creates the shared user record when none exists, so Id and PersonCode
                        // have somewhere to go.
                        if (App.CurrentUser == null)
                        {
                            App.CurrentUser = new();
                        }
                        App.CurrentUser.Id = persInstance.Id;
                        App.CurrentUser.PersonCode = persInstance.UserId;
                        App.CurrentUserImage = persInstance.ImgUrl ?? "person_icon.png";
                        App.CurrentUserName = persInstance.Name;

                    });
                }
                catch (Exception ex)
                {
                    // If the profile fetch fails, the properties keep their earlier values.
                    // Exceptions thrown inside the dispatched lambda are not caught here.
                    return;
                }
            }
            finally
            {
                IsBusy = false;
            }
        });


    }
}
