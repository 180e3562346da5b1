using SelneRo.Edu.Maui.AppSettings;
using SelneRo.Edu.Maui.Handlers;
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.Models.Home;
using SelneRo.Edu.Maui.Services;
using SelneRo.Edu.Maui.Services.AuthenticationServices;
using Microsoft.AspNetCore.SignalR.Client;
using Mopups.Services;
using Newtonsoft.Json;
using Syncfusion.Licensing;

namespace SelneRo.Edu.Maui;

public partial class App : Application
{

    #region VARIABLES


    public static HubConnection hubConnection;
    public static string ImageServerPath { get; } = string.Empty;
    public static string CurrentVideoUrl { get; set; }
    public static ClassItem CurrentClass { get; set; } = new ClassItem();
    public static Person CurrentUser { get; set; } = new Person();
    public static UserResult UserCheckResult { get; set; } = new UserResult();
    public static StudentCoursesResult CurrentStudent { get; set; } = new StudentCoursesResult();
    public static AuthenticationResponse CurrentAuth { get; set; } = new AuthenticationResponse();
    public static VideoItem CurrentVideo { get; set; } = new VideoItem();
    public static PersonItem CurrentTeacher { get; set; } = new PersonItem();
    public static CourseItem CurrentCourse { get; set; } = new CourseItem();
    public static string CurrentTarget { get; set; }
    public static string CurrentUserImage { get; set; } = string.Empty;
    public static string CurrentUserName { get; set; } = string.Empty;
    public static List<ChildResult> CurrentStudentsList { get; set; } = new List<ChildResult>();
    public static string SelectedStudentId { get; set; } = string.Empty;
    public static StudentHomework CurrentAssignment { get; set; } = new StudentHomework();
    public static Models.Message CurrentMessage { get; set; } = new Models.Message();
    public static Room CurrentGroup { get; set; }
    public static string CurrentPushTitle { get; set; } = string.Empty;
    public static string CurrentPushMessage { get; set; } = string.Empty;

    #endregion

    #region CONSTRUCTOR

    private readonly IPushNotificationActionService _actionService;

    public App(IPushNotificationActionService service)
    {
        SyncfusionLicenseProvider.RegisterLicense("YOUR_SYNCFUSION_LICENSE_KEY");
        InitializeComponent();

        Microsoft.Maui.Handlers.EntryHandler.Mapper.AppendToMapping("BorderlessEntry", (handler, view) =>
        {
            if (view is BorderlessEntry)
            {
#if ANDROID
                handler.PlatformView.SetBackgroundColor(Android.Graphics.Color.Transparent);
                handler.PlatformView.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(Android.Graphics.Color.Transparent);
#endif
            }
        });


        Microsoft.Maui.Handlers.EditorHandler.Mapper.AppendToMapping("BorderlessEditor", (handler, view) =>
        {
            if (view is BorderlessEditor)
            {
#if ANDROID
                handler.PlatformView.SetBackgroundColor(Android.Graphics.Color.Transparent);
                handler.PlatformView.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(Android.Graphics.Color.Transparent);
#endif
            }
        });

        Microsoft.Maui.Handlers.PickerHandler.Mapper.AppendToMapping("BorderlessPicker", (handler, view) =>
        {
            if (view is BorderlessPicker)
            {
#if ANDROID
                handler.PlatformView.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(Android.Graphics.Color.Transparent);
#endif
            }
        });

        AppSettings.AppSettings.IsFirstLaunching = true;
        _actionService = service;
        _actionService.ActionTriggered += NotificationActionTriggered;
        UseFlyoutShell();
    }

    public void UseFlyoutShell()
    {
        MainPage = new AppShell();
    }

    private void NotificationActionTriggered(object sender, PushAction e)
    {
        ShowActionAlert(e);
    }

    private void ShowActionAlert(PushAction action)
    {
        MainThread.BeginInvokeOnMainThread(() =>
        {
            MainPage?.DisplayAlert(CurrentPushTitle, CurrentPushMessage, "OK")
            .ContinueWith(task =>
            {
                if (task.IsFaulted)
                {
                    throw task.Exception;
                }
            });
        });
    }
    #endregion
}
