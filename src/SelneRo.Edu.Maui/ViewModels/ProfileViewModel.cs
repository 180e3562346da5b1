/*
 * Backs the profile page by loading the signed-in user's details, exposing them as bindable text
 * properties and offering navigation to the password, language and map pages. InitializeAsync
 * fetches the user through the view data service. It also writes the id, education center, code,
 * image and name into the app-wide App.CurrentUser, App.CurrentUserImage and App.CurrentUserName.
 * The constructor derives an image path key from the current education center and falls back to
 * the authentication info when the user has none. Each navigation method keeps IsBusy set while
 * its awaited route change runs.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Edu.Maui.Contracts.Services.General;
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.Models.Home;
using SelneRo.Edu.Maui.Repositories.General;
using SelneRo.Edu.Maui.Resources.Translations;
using SelneRo.Edu.Maui.Services;
using UserResult = SelneRo.Edu.Maui.Models.Home.UserResult;

namespace SelneRo.Edu.Maui.ViewModels
{
    public partial class ProfileViewModel : ObservableObject
    {
        private readonly IViewDataServices _viewDataServices;
        private readonly IDialogService _dialogService;

        [CommunityToolkit.Mvvm.ComponentModel.ObservableProperty] private bool isBusy;

        private string _userName;
        private string _imgUrl;
        private string _accountTypeLabel;
        private string _currentLanguageText;
        private string _personName;
        private string _userId;
        private string imagepath = string.Empty;

        public ProfileViewModel(IConnectionService connectionService
            , IViewDataServices viewDataServices, IDialogService dialogService)
        {
            _viewDataServices = viewDataServices;

            if(App.CurrentUser.EducationCenterResult != null)
            { 
                // The key is the center id, a dash and the current year, e.g. center 12 gives
                // "12-" followed by the year.
                imagepath = App.CurrentUser.EducationCenterResult.EducationalCenterId.ToString() + "-" + DateTime.Now.Year.ToString();
            }
            else
                       imagepath = App.CurrentAuth.EcInfo.Id.ToString() + "-" + DateTime.Now.Year.ToString();
        }


        public string UserName
        {
            get => _userName;
            // These setters raise change notifications by name by hand, since these properties are
            // not generated.
            set { _userName = value; OnPropertyChanged("UserName"); }
        }
        public string ImgUrl
        {
            get => _imgUrl;
            set { _imgUrl = value; OnPropertyChanged("ImgUrl"); }
        }

        public string AccountTypeLabel
        {
            get => _accountTypeLabel;
            set { _accountTypeLabel = value; OnPropertyChanged("AccountTypeLabel"); }
        }
        public string CurrentLanguageText
        {
            get => _currentLanguageText;
            set { _currentLanguageText = value; OnPropertyChanged("CurrentLanguageText"); }
        }

        public string PersonName
        {
            get => _personName;
            set { _personName = value; OnPropertyChanged("PersonName"); }
        }

        public string UserId
        {
            // The stored id is wrapped on every read, e.g. "A17" is returned as ">>A17#", while
            // the field keeps the raw value.
            get => ">>" + _userId + "#";
            set { _userId = value; OnPropertyChanged("UserId"); }
        }

        public ICommand ResetPasswordCommand
        {
            get
            {
                // A new Command is built on each read of the property.
                return new Command(async () =>
                {
                    IsBusy = true;
                    // The route is absolute, so the page is reached through HomeView and
                    // ProfileView whatever page is current.
                    await Shell.Current.GoToAsync("//HomeView/ProfileView/PasswordResetView");
                    IsBusy = false;
                });
            }
        }

        public async Task ResetLanguage()
        {
            IsBusy = true;
            await Shell.Current.GoToAsync("//HomeView/ProfileView/LanguageResetView");
            IsBusy = false;
        }

        /// <summary>
        /// Uses the same map route as ShowCurrentUserLocation.
        /// </summary>
        public async Task ShowIdCard()
        {
            IsBusy = true;
            await Shell.Current.GoToAsync("//HomeView/ProfileView/UserLocationMapView");
            IsBusy = false;
        }

        public async Task ShowCurrentUserLocation()
        {
            IsBusy = true;
            await Shell.Current.GoToAsync("//HomeView/ProfileView/UserLocationMapView");
            IsBusy = false;
        }


        public ICommand updateProfileImageCommand
        {
            get
            {
                return new Command(async () =>
                {
                    IsBusy = true;

                    try
                    {
                    }
                    finally
                    {
                        IsBusy = false;
                    }

                });
            }

        }

        public async Task InitializeAsync()
        {
            IsBusy = true;
            try
            {
                // Without a stored user id the login page is opened, and the method then continues
                // with the profile load.
                if (await Microsoft.Maui.Storage.SecureStorage.Default.GetAsync("UserIdSetting") == null)
                {
                    await Shell.Current.GoToAsync($"LoginView");
                }


                UserResult persInstance = await _viewDataServices.GetHomeViewAsync();
                string? username = await Microsoft.Maui.Storage.SecureStorage.GetAsync("LoginUserNameSetting");
                // The placeholder icon shows until the fetched image URL is known, and it stays if
                // that URL is null.
                ImgUrl = "person_icon.png";

                App.CurrentUser.EducationCenterResult = persInstance.EducationCenterResult;
                // TranslateLang turns the culture code into a display name, or an empty string
                // when the code is unknown.
                CurrentLanguageText = TranslateLang(persInstance.CultureCode);
                UserName = username ?? string.Empty;
                UserId = persInstance.UserId;

                // Only account types 2, 6 and 3 set a label; any other value leaves the previous
                // AccountTypeLabel in place.
                switch (persInstance.AccType)
                {
                    case 2:
                        AccountTypeLabel = "حساب طالب";
                        break;
                    case 6:
                        AccountTypeLabel = "حساب ادارة";
                        break;
                    case 3:
                        AccountTypeLabel = " ولي امر";
                        break;
                }

                ImgUrl = persInstance.ImgUrl ?? "person_icon.png";


                PersonName = persInstance.Name;
                // Creates a Person when no current user exists before the fetched fields are
                // copied in.
                if (App.CurrentUser == null)
                    App.CurrentUser = new Models.Person();

                App.CurrentUser.Id = persInstance.Id;
                App.CurrentUser.EducationCenterResult = persInstance.EducationCenterResult;


                App.CurrentUser.PersonCode = persInstance.UserId;
                App.CurrentUserImage = persInstance.ImgUrl ?? "person_icon.png";
                App.CurrentUserName = persInstance.Name;
            }
            catch (Exception ex)
            { }
            finally
            {
                IsBusy = false;
            }


        }

        /// <summary>
        /// Maps exact culture codes to language names; a null or empty code gives an empty string.
        /// </summary>
        private string TranslateLang(string cultureCode)
        {
            string txt = string.Empty;

            if (string.IsNullOrEmpty(cultureCode))
            {
                return txt;
            }
            switch (cultureCode)
            {
                case "en-US":
                    txt = "English";
                    break;
                case "ar-IQ":
                    txt = "العربية";
                    break;
                case "fr":
                    txt = "Français";
                    break;
                case "ur":
                    txt = "اردو";
                    break;
                case "ku":
                    txt = "كوردي";
                    break;
                case "fa":
                    txt = "فارسى";
                    break;
                case "es":
                    txt = "Spanish";
                    break;

            }
            // This is the fallback for Arabic variants missing from the table. For example,
            // "ar-SA" has no case, contains "ar" and gets this generic label, while "de-DE" stays
            // empty. Any code containing "ar" anywhere qualifies.
            if (string.IsNullOrEmpty(txt) && cultureCode.Contains("ar"))
            {
                txt = "عربي";
            }
            return txt;
        }
    }
}
