/*
 * Backs the about-school screen. InitializeAsync first reads a stored user id from secure storage
 * and, when none is found, sends the user to the login route and stops. Otherwise it loads staff
 * from the data service and copies the center name, description and logo URL from App.CurrentUser.
 * The work runs on a background task, and the staff and center properties are assigned through the
 * dispatcher. IsBusy is set before the task starts and cleared by a continuation when the task
 * ends, whichever path it took.
 */
using CommunityToolkit.Maui.Core.Extensions;
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.Services;
using CommunityToolkit.Mvvm.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace SelneRo.Edu.Maui.ViewModels;

public partial class AboutSchoolViewModel : ObservableObject
{
    private readonly SelneRo.Edu.Maui.Contracts.Services.Data.IViewDataServices _viewDataServices;
    private readonly IDialogService _dialogService;
    private string _centerImgUrl;
    private string _educationCenterName;
    private string _educationCenterDesc;
    private ObservableCollection<PersonItem> _staff = new ObservableCollection<PersonItem>();

    public ICommand OpenWebCommand { get; }
    public ICommand OpenSchoolWebCommand { get; }

    public AboutSchoolViewModel(IViewDataServices viewDataServices,
        IDialogService dialogService)
    {
        _viewDataServices = viewDataServices;
        this._dialogService = dialogService;
    }

    public string CenterImageUrl
    {
        get { return _centerImgUrl; }
        set { _centerImgUrl = value; OnPropertyChanged(); }
    }

    public string EducationCenterName
    {
        get { return _educationCenterName; }
        set { _educationCenterName = value; OnPropertyChanged(); }
    }
    public string EducationCenterDesc
    {
        get { return _educationCenterDesc; }
        set { _educationCenterDesc = value; OnPropertyChanged(); }
    }



    public ObservableCollection<PersonItem> Staff
    {
        get { return _staff; }
        set { _staff = value; OnPropertyChanged(); }
    }

    [ObservableProperty] private bool isBusy;


    public void InitializeAsync()
    {
        IsBusy = true;

        var ts = Task.Run(async () =>
        {
            try
            {
                // If the storage read throws, the empty catch lets loading go ahead as if a user
                // id existed.
                if (await SecureStorage.Default.GetAsync("UserIdSetting") == null)
                {
                    await Application.Current!.Dispatcher.DispatchAsync(() => Shell.Current.GoToAsync(nameof(SelneRo.Edu.Maui.Views.LoginView)));
                    return;
                }
            }
            catch (Exception)
            {
            }

            try
            {
                List<PersonItem> d = await _viewDataServices.GetAboutCenterViewAsync();

                // Items with a null image URL get the bundled placeholder file name, so every item
                // has an image source.
                d.ForEach(it => { it.ImgUrl = it.ImgUrl ?? "person_icon.png"; });

                Application.Current!.Dispatcher.Dispatch(() =>
                {
                    Staff = d.ToObservableCollection();
                    // With no current user or center result, the three center properties keep
                    // their previous values.
                    if (App.CurrentUser != null && App.CurrentUser.EducationCenterResult != null)
                    {
                        EducationCenterName = App.CurrentUser.EducationCenterResult.CenterName;
                        EducationCenterDesc = App.CurrentUser.EducationCenterResult.CenterDesc;
                        CenterImageUrl = App.CurrentUser.EducationCenterResult.CenterLogoUrl;
                    }
                });
            }
            catch (Exception)
            {
            }
        });
        // The task catches its own exceptions, so it completes normally, and this continuation
        // also runs after the early return to login.
        ts.ContinueWith(_ => Application.Current!.Dispatcher.Dispatch(() => IsBusy = false));
    }
}
