using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Edu.Maui.Extensions;
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.Models.Home;
using SelneRo.Edu.Maui.Resources.Translations;
using SelneRo.Edu.Maui.Services;
using SelneRo.Edu.Maui.Views;

using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http.Json;
using System.Runtime.Serialization;

namespace SelneRo.Edu.Maui.ViewModels;

public partial class HomeViewModel : ObservableObject
{

    private readonly IViewDataServices _viewDataServices;
    private readonly IDialogService _dialogService;
    private readonly INotificationRegistrationService _notificationRegistrationService;

    private string headerImagePath;


    #region Properties

    [ObservableProperty]
    private ObservableCollection<PersonItem> staff = new();

    [ObservableProperty]
    private ObservableCollection<TeacherItem> studentTeachers = new();
    
    [ObservableProperty]
    private ObservableCollection<CourseItem> classStudenList = new();

    [ObservableProperty]
    private ObservableCollection<CodeItem> codesStudenList = new();

    [ObservableProperty]
    private ObservableCollection<ClassItem> coursesList = new();

    [ObservableProperty]
    private ObservableCollection<ChildResult> studenList = new();

    

    [DataMember(Name = "headerImagePath")]

    public string HeaderImagePath
    {
        get
        {
            var centerMainUrl = App.CurrentUser?.EducationCenterResult?.MainServiceUrl ?? "center-portal.example";
            return $"https://www.{centerMainUrl}/content/Images/Class-avatars/{GetDayNum()}.jpg";
        }

        set => headerImagePath = value;
    }

    public string Version
    {
        get => "Version " + VersionTracking.CurrentVersion;
    }

    #endregion


    public HomeViewModel(IViewDataServices viewDataServices,
                         IDialogService dialogService,
                         INotificationRegistrationService service)
    {
        _viewDataServices = viewDataServices;
        _dialogService = dialogService;
        _notificationRegistrationService = service;
    }

   

    [RelayCommand]

    public async Task AddCode()
    {
        await Shell.Current.GoToAsync($"///{nameof(NewCodeActivationView)}");
    }

    public async void OpenClassSharingCommand(ClassItem item)
    {
        IsBusy = true;

        App.CurrentClass = item;
        
        await Shell.Current.GoToAsync($"//{nameof(HomeView)}/{nameof(ClassSharingView)}");
        IsBusy = false;
    }

    [ObservableProperty]
    private string avatar;
    #region Private Methods

    private int GetDayNum()
    {
        var dayNum = (int)DateTime.Now.DayOfWeek;
        return dayNum switch
        {
            0 => 1,
            1 => 1,
            2 => 2,
            3 => 3,
            4 => 4,
            5 => 5,
            6 => 6,
            7 => 7,
            _ => 1
        };
    }

    public async Task InitializeAsync()
    {

        IsBusy = true;

       

        try
        {
            var authToken = await SecureStorage.Default.GetAsync("UserIdSetting");

             if (authToken == null)
             {
                 await Shell.Current.GoToAsync($"{nameof(LoginView)}");
             }

        }
        catch (Exception err)
        {
        }  
     

        try
        {
            var res = await _viewDataServices.GetHomeViewAsync();

            App.CurrentStudentsList = res.Childrens;
            
            PaymentLabel = $"{AppTranslations.V14} ({res.PaymentsConnt})";

            ChildCountLabel = $"{AppTranslations.V16} ({res.ChildCount})";

            switch (res.AccType) 
            {
                case 2:
                    AccountTypeLabel = "حساب طالب";
                    StAcct = true;
                    break;   
                
                case 6:
                    AccountTypeLabel = "حساب ادارة";
                    CenterAcct = true;
                    break;

                case 3:
                    AccountTypeLabel = " ولي امر";
                    ParentAcct = true;
                    break;

                default:break;
            }

            App.CurrentUserImage = res.ImgUrl ?? "person_icon.png";

            CurrentUserImage = res.ImgUrl ?? "person_icon.png";

            UiUserName = res.Name;
            App.CurrentUserName = res.Name;

            App.UserCheckResult.EducationCenterResult = res.EducationCenterResult;
            App.CurrentUser.EducationCenterResult = res.EducationCenterResult;
            var center = App.UserCheckResult.EducationCenterResult;

            CenterName = center?.CenterName ?? string.Empty;
            
            CenterDesc = center?.CenterDesc ?? string.Empty;

            ShowClasses = res.Classes.Count != 0;

            if (res.Classes.Count != 0)
            {
                var localCoursesList = new List<ClassItem>();
                CoursesList = new();
                var _order = 0;
                res.Classes.ForEach(it =>
                {
                    _order++;
                    if (_order >= 10)
                        _order = 1;

                    it.Order = _order;
                    it.ClassImgUrl = $"https://www.{ App.CurrentUser?.EducationCenterResult?.MainServiceUrl ?? "learning-portal.example"}/content/Images/Class-avatars/{_order}.jpg";
                    it.FileCountText = it.FileCount > 0 ? it.FileCount.ToString() : string.Empty;
                    localCoursesList.Add(it);
                });

                CoursesList = localCoursesList.ToListObservableCollection();
            }


            StudenList = new();
            ClassStudenList = new();
            foreach (var item in res.Childrens)
            {
                try
                {
                    if (item.ChildClasses.Any())
                    {
                        var firstClass = item.ChildClasses?.FirstOrDefault();
                        item.CurrentClassLevel = firstClass?.ClassName ?? string.Empty;
                    }

                    item.Note = CenterName;

                    item.RatingText = GetRatingText(item.Rating);

                    item.StudentImgUrl = item.ImgUrl ?? "person_icon.png";

                    if((res.EducationCenterResult?.CanShowEval).HasValue)
                    {
                        if (res.EducationCenterResult.CanShowEval.GetValueOrDefault())
                            item.CanSeeEval = true;

                    }

                    StudenList.Add(item);

                    foreach (var course in (await _viewDataServices.GetStudentCourses(item.WebUserId)).Courses)
                        ClassStudenList.Add(course);
                }
                catch (Exception err)
                {
                }
            }

        }
        catch (Exception err)
        {
        }
        finally
        {
            IsBusy = false;
        }

        try
        {

            var _settingCache = await SecureStorage.GetAsync("LastAssignmentIdSetting");
            if (string.IsNullOrEmpty(_settingCache))
            {
                _settingCache = "0";
                await SecureStorage.SetAsync("LastAssignmentIdSetting", "0");
            }

            var _res = await _viewDataServices.GetUnreadAssignmentCount(_settingCache);
            AssignmentLabelCount = _res.UnreadAssignmentCount > 0 ? _res.UnreadAssignmentCount.ToString() : string.Empty;

        }
        catch (Exception ex)
        {
        }

        try
        {

            var _settingCache = await SecureStorage.GetAsync("LastMessageIdSetting");
            if (string.IsNullOrEmpty(_settingCache))
            {
                _settingCache = "0";
                await SecureStorage.SetAsync("LastMessageIdSetting", _settingCache);
            }

            var _res = await _viewDataServices.GetUnreadMessageCount(_settingCache);

            MessageLabelCount = _res.UnreadMsgCount > 0 ? _res.UnreadMsgCount.ToString() : string.Empty;

        }
        catch (Exception ex)
        {
        }

        try
        {

            if (string.IsNullOrEmpty(CurrentUserImage))
            {
                CurrentUserImage = App.CurrentUserImage ?? "person_icon.png";
            }

        }
        catch (Exception ex)
        {
            throw;
        }

        IsBusy = false;

        try
        {
            var _settingCache = await SecureStorage.Default.GetAsync("LoginUserNameSetting");
            if (!string.IsNullOrEmpty(_settingCache))
            {
                try
                {
                    await _notificationRegistrationService.DeregisterDeviceAsync().ContinueWith(task =>
                        Console.WriteLine(task.IsFaulted ? task.Exception.Message : "Device deregistered"));
                }
                catch
                {

                }
                

                await _notificationRegistrationService.RegisterDeviceAsync(new string[] { _settingCache } ).ContinueWith(task =>
                    Console.WriteLine(task.IsFaulted ? task.Exception.Message : "Device deregistered"));
            }

        }
        catch (Exception ex)
        {
        }


    }

    private string GetRatingText(int rating)
    {
        string rateValue = string.Empty;
        if (Enumerable.Range(0, 50).Contains(rating))
            rateValue = AppTranslations.V18 + " : " + AppTranslations.V20;

        if (Enumerable.Range(50, 59).Contains(rating))
            rateValue = AppTranslations.V18 + " : " + AppTranslations.V232;

        if (Enumerable.Range(60, 69).Contains(rating))
            rateValue = AppTranslations.V18 + " : " + AppTranslations.V21;

        if (Enumerable.Range(70, 79).Contains(rating))
            rateValue = AppTranslations.V18 + " : " + AppTranslations.V19;

        if (Enumerable.Range(80, 89).Contains(rating))
            rateValue = AppTranslations.V18 + " : " + AppTranslations.V22;

        if (Enumerable.Range(90, 100).Contains(rating))
            rateValue = AppTranslations.V18 + " : " + AppTranslations.V23;

        return rateValue;

    }

    public async Task CourseDetails()
    {
       await Shell.Current.GoToAsync($"//{nameof(HomeView)}/{nameof(CourseDetailsView)}");
    }

    public async Task TeacherDetails()
    {
        await Shell.Current.GoToAsync($"//{nameof(HomeView)}/{nameof(TeacherDetailsView)}");
    }
    #endregion

    #region Commands




    public System.Windows.Input.ICommand TapCommand => new Command<ChildResult>(OnTappedAsync);

    async void OnTappedAsync(ChildResult item)
    {
        try
        {
            App.SelectedStudentId = item.WebUserId;
            await Shell.Current.GoToAsync($"//{nameof(HomeView)}/{nameof(StudentDetailsView)}");
        }
        catch (Exception err)
        {

        }

    }


    public System.Windows.Input.ICommand OpenChatPageCommand => new Command(async () =>
    {
        IsBusy = true;
        
        await Shell.Current.GoToAsync($"//{nameof(HomeView)}/{nameof(ChatView)}");
        IsBusy = false;

    });


    public System.Windows.Input.ICommand OpenPaymentPageCommand => new Command(async () =>
    {
        IsBusy = true;

        await Shell.Current.GoToAsync($"//{nameof(HomeView)}/{nameof(StudentPaymentsView)}");
        IsBusy = false;

    });

    [ObservableProperty]
    public string messageLabelCount = string.Empty;

    public System.Windows.Input.ICommand OpenHomeworkPageCommand => new Command(async () =>
    {
        IsBusy = true;

        if (!App.CurrentStudentsList.Any())
        {
            await _dialogService.ShowAlertAsync("لم يتم اضافة اي من الابناء الى حسابك .. الرجاء التواصل مع ادارة المركز التعليمي ", "تنويه", "ok");
        }
        else
        {
            await Shell.Current.GoToAsync($"//{nameof(HomeView)}/{nameof(AssignmentsView)}");
        }

        IsBusy = false;

    });

    public System.Windows.Input.ICommand OpenClassSchedulePageCommand => new Command(async () =>
    {
        IsBusy = true;

        if (!App.CurrentStudentsList.Any())
        {
            await _dialogService.ShowAlertAsync("لم يتم اضافة اي من الابناء الى حسابك .. الرجاء التواصل مع ادارة المركز التعليمي ", "تنويه", "ok");
        }
        else
        {
            await Shell.Current.GoToAsync($"//{nameof(HomeView)}/{nameof(ClassScheduleView)}");
        }

        IsBusy = false;

    });

    public System.Windows.Input.ICommand OpenStudentAbsencePageCommand => new Command(async () =>
    {
        IsBusy = true;

        if (!App.CurrentStudentsList.Any())
        {
            await _dialogService.ShowAlertAsync("لم يتم اضافة اي من الابناء الى حسابك .. الرجاء التواصل مع ادارة المركز التعليمي ", "تنويه", "ok");
        }
        else
        {
            await Shell.Current.GoToAsync($"//{nameof(HomeView)}/{nameof(StudentAbsencesView)}");
        }

        IsBusy = false;

    });

    public System.Windows.Input.ICommand OpenStudentTeachersViewCommand => new Command(async () =>
    {
        IsBusy = true;

        if (!App.CurrentStudentsList.Any())
        {
            await _dialogService.ShowAlertAsync("لم يتم اضافة اي من الابناء الى حسابك .. الرجاء التواصل مع ادارة المركز التعليمي ", "تنويه", "ok");
        }
        else
        {
            await Shell.Current.GoToAsync($"//{nameof(HomeView)}/{nameof(StudentTeachersView)}");
        }

        IsBusy = false;

    });


    public System.Windows.Input.ICommand OpenStudentTeachersMessagesViewCommand => new Command(async () =>
    {
        IsBusy = true;

        if (!App.CurrentStudentsList.Any())
        {
            await _dialogService.ShowAlertAsync("لم يتم اضافة اي من الابناء الى حسابك .. الرجاء التواصل مع ادارة المركز التعليمي ", "تنويه", "ok");
        }
        else
        {
            await Shell.Current.GoToAsync($"//{nameof(HomeView)}/{nameof(StudentTeachersMessagesView)}");
        }

        IsBusy = false;

    });


    public System.Windows.Input.ICommand OpenClassGradePageCommand => new Command(async () =>
    {
        IsBusy = true;

        if (!App.CurrentStudentsList.Any())
        {
            await _dialogService.ShowAlertAsync("لم يتم اضافة اي من الابناء الى حسابك .. الرجاء التواصل مع ادارة المركز التعليمي ", "تنويه", "ok");
        }
        else
        {
            await Shell.Current.GoToAsync($"//{nameof(HomeView)}/{nameof(ClassGradeView)}");
        }

        IsBusy = false;

    });


    public System.Windows.Input.ICommand OpenSchoolActivityPageCommand => new Command(async () =>
    {
        IsBusy = true;

        if (!App.CurrentStudentsList.Any())
        {
            await _dialogService.ShowAlertAsync("لم يتم اضافة اي من الابناء الى حسابك .. الرجاء التواصل مع ادارة المركز التعليمي ", "تنويه", "ok");
        }
        else
        {
            await Shell.Current.GoToAsync($"//{nameof(HomeView)}/{nameof(ActivitiesView)}");
        }

        IsBusy = false;

    });

    public System.Windows.Input.ICommand OpenMessagesPageCommand => new Command(async () =>
    {
        IsBusy = true;

        await Shell.Current.GoToAsync($"//{nameof(HomeView)}/{nameof(MessagesView)}");
        IsBusy = false;
    });

    public System.Windows.Input.ICommand Tap2Command => new Command<ChildResult>(OnTapped2Async);
    async void OnTapped2Async(ChildResult item)
    {
        IsBusy = true;

       

        IsBusy = false;
    }


    public System.Windows.Input.ICommand Tap3Command => new Command<ClassItem>(OnTapped3Async);
    async void OnTapped3Async(ClassItem item)
    {
    }


    public System.Windows.Input.ICommand ClassSelectCommand => new Command<ClassItem>(OnClassSelectCommandAsync);


   async void OnClassSelectCommandAsync(ClassItem item)
   {
    }

    #endregion


    [ObservableProperty]
    private bool showClasses = true;

    [ObservableProperty]
    public string chatCountText = string.Empty;

    [ObservableProperty]
    public string paymentLabel = string.Empty;

    [ObservableProperty]
    public string accountTypeLabel = "حساب مستخدم";

    [ObservableProperty]
    private string className;

    [ObservableProperty]
    private string fileCountText;

    [ObservableProperty]
    private bool isBusy;

    [ObservableProperty]
    private bool isVisible;

    [ObservableProperty]
    private string centerName;

    [ObservableProperty]
    private string centerDesc;

    [ObservableProperty]
    private string accountTypeText;


    [ObservableProperty]
    private int classCount;

    [ObservableProperty]
    private int codeCount;

    [ObservableProperty]
    private int messagesCount;


    [ObservableProperty]
    private string uiUserName;

    [ObservableProperty]
    private string uiUserCode;

    [ObservableProperty]
    private string currentClassName;

    [ObservableProperty]
    private string currentUserImage;

    [ObservableProperty]
    public string assignmentLabelCount;

    [ObservableProperty]
    private string fileCount;

    [ObservableProperty]
    public string childCountLabel;

    [ObservableProperty]
    private string studentImgUrl;

    [ObservableProperty]
    private string ratingText;

    [ObservableProperty]
    private int rating;

    [ObservableProperty]
    private string name;


    [ObservableProperty]
    private string classImgUrl;

    [ObservableProperty]
    private string currentClassLevel;

    [ObservableProperty]
    private bool canSeeEval;

    [ObservableProperty]
    public bool stAcct;

    [ObservableProperty]
    public bool centerAcct;

    [ObservableProperty]
    public bool parentAcct;

    [ObservableProperty]
    private string imgUrl;

    [ObservableProperty]
    private bool canSeeTeachers;
}
