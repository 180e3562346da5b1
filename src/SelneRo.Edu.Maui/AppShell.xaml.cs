/*
 * Sets up the app's Shell, the root navigation container. It binds a CenterInfoViewModel as
 * binding context and starts its initialization, then registers each view's route so pages can be
 * pushed by name. Most views are registered both by bare type name and by a path under //HomeView.
 * Before each navigation it copies the target location into the static
 * ViewModelProperty.Parameter. Logout clears two SecureStorage keys, either from the flyout
 * handler or whenever the current route contains "logout". When the shell appears, it requests
 * permission to post notifications.
 */
using SelneRo.Edu.Maui.Views;
using SelneRo.Edu.Maui.ViewModels;

namespace SelneRo.Edu.Maui
{
    public partial class AppShell : Shell
    {
        public AppShell()
        {
            InitializeComponent();
            // The view model is created and set as BindingContext before any navigation, so
            // bindings in the shell's XAML resolve against this one instance.
            var centerInfoViewModel = new CenterInfoViewModel();
            BindingContext = centerInfoViewModel;
            // The call is not awaited, so route registration below goes ahead while any
            // asynchronous part of initialization is still running.
            centerInfoViewModel.InitializeAsync();
            // A bare-name registration lets callers push a page relative to the current stack, for
            // example GoToAsync(nameof(LoginView)).
            Routing.RegisterRoute(nameof(RegistrationView), typeof(RegistrationView));
            Routing.RegisterRoute(nameof(LoginView), typeof(LoginView));
            Routing.RegisterRoute(nameof(LoadingPage), typeof(LoadingPage));
            // CourseDetailsView is registered only under this path and has no bare-name route.
            Routing.RegisterRoute("//HomeView/CourseDetailsView", typeof(CourseDetailsView));
            Routing.RegisterRoute(nameof(TeacherDetailsView), typeof(TeacherDetailsView));
            Routing.RegisterRoute(nameof(LanguageView), typeof(LanguageView));
            Routing.RegisterRoute(nameof(SettingsView), typeof(SettingsView));
            Routing.RegisterRoute(nameof(NewCodeActivationView), typeof(NewCodeActivationView));
            Routing.RegisterRoute(nameof(VideoPlayerView), typeof(VideoPlayerView));
            Routing.RegisterRoute(nameof(AboutAppView), typeof(AboutAppView));
            // From here on, views get a pair of registrations, a bare name and a //HomeView path,
            // so either string resolves to the same page type.
            Routing.RegisterRoute("//HomeView/AboutAppView", typeof(AboutAppView));
            Routing.RegisterRoute(nameof(ProfileView), typeof(ProfileView));
            Routing.RegisterRoute("//HomeView/ProfileView", typeof(ProfileView));
            Routing.RegisterRoute(nameof(BusTrackView), typeof(BusTrackView));
            Routing.RegisterRoute("//HomeView/BusTrackView", typeof(BusTrackView));
            Routing.RegisterRoute(nameof(AboutSchoolView), typeof(AboutSchoolView));
            Routing.RegisterRoute("//HomeView/AboutSchoolView", typeof(AboutSchoolView));
            Routing.RegisterRoute(nameof(PrivacyView), typeof(PrivacyView));
            Routing.RegisterRoute("//HomeView/PrivacyView", typeof(PrivacyView));
            Routing.RegisterRoute(nameof(AboutPage), typeof(AboutPage));
            Routing.RegisterRoute("//HomeView/AboutPage", typeof(AboutPage));
            Routing.RegisterRoute(nameof(ClassSharingView), typeof(ClassSharingView));
            Routing.RegisterRoute("//HomeView/ClassSharingView", typeof(ClassSharingView));
            Routing.RegisterRoute(nameof(MessagesView), typeof(MessagesView));
            Routing.RegisterRoute("//HomeView/MessagesView", typeof(MessagesView));
            Routing.RegisterRoute(nameof(ClassScheduleView), typeof(ClassScheduleView));
            Routing.RegisterRoute("//HomeView/ClassScheduleView", typeof(ClassScheduleView));
            Routing.RegisterRoute(nameof(StudentAbsencesView), typeof(StudentAbsencesView));
            Routing.RegisterRoute("//HomeView/StudentAbsencesView", typeof(StudentAbsencesView));
            Routing.RegisterRoute(nameof(ActivitiesView), typeof(ActivitiesView));
            Routing.RegisterRoute("//HomeView/ActivitiesView", typeof(ActivitiesView));
            Routing.RegisterRoute(nameof(ClassGradeView), typeof(ClassGradeView));
            Routing.RegisterRoute("//HomeView/ClassGradeView", typeof(ClassGradeView));
            Routing.RegisterRoute(nameof(StudentTeachersMessagesView), typeof(StudentTeachersMessagesView));
            Routing.RegisterRoute("//HomeView/StudentTeachersMessagesView", typeof(StudentTeachersMessagesView));
            Routing.RegisterRoute(nameof(StudentTeachersView), typeof(StudentTeachersView));
            Routing.RegisterRoute("//HomeView/StudentTeachersView", typeof(StudentTeachersView));
            Routing.RegisterRoute(nameof(StudentPaymentsView), typeof(StudentPaymentsView));
            Routing.RegisterRoute("//HomeView/StudentPaymentsView", typeof(StudentPaymentsView));
            Routing.RegisterRoute(nameof(StudentDetailsView), typeof(StudentDetailsView));
            Routing.RegisterRoute("//HomeView/StudentDetailsView", typeof(StudentDetailsView));
            Routing.RegisterRoute(nameof(PasswordResetView), typeof(PasswordResetView));
            // Deeper paths nest a page beneath an intermediate view, here ProfileView, and later
            // ChatView, AssignmentsView and MessagesView, so the route string itself records the
            // page hierarchy.
            Routing.RegisterRoute("//HomeView/ProfileView/PasswordResetView", typeof(PasswordResetView));
            Routing.RegisterRoute(nameof(LanguageResetView), typeof(LanguageResetView));
            Routing.RegisterRoute("//HomeView/ProfileView/LanguageResetView", typeof(LanguageResetView));
            Routing.RegisterRoute(nameof(UserLocationMapView), typeof(UserLocationMapView));
            Routing.RegisterRoute("//HomeView/ProfileView/UserLocationMapView", typeof(UserLocationMapView));
            Routing.RegisterRoute(nameof(BusTrackView), typeof(BusTrackView));
            Routing.RegisterRoute("//HomeView/BusTrackView", typeof(BusTrackView));
            Routing.RegisterRoute(nameof(ChatView), typeof(ChatView));
            Routing.RegisterRoute("//HomeView/ChatView", typeof(ChatView));
            Routing.RegisterRoute(nameof(PrivateChatView), typeof(PrivateChatView));
            Routing.RegisterRoute("//HomeView/ChatView/PrivateChatView", typeof(PrivateChatView));
            Routing.RegisterRoute(nameof(GroupChatView), typeof(GroupChatView));
            Routing.RegisterRoute("//HomeView/ChatView/GroupChatView", typeof(GroupChatView));
            Routing.RegisterRoute(nameof(AssignmentsView), typeof(AssignmentsView));
            Routing.RegisterRoute("//HomeView/AssignmentsView", typeof(AssignmentsView));
            Routing.RegisterRoute(nameof(AssignmentDetailView), typeof(AssignmentDetailView));
            Routing.RegisterRoute("//HomeView/AssignmentsView/AssignmentDetailView", typeof(AssignmentDetailView));
            Routing.RegisterRoute(nameof(QrScanView), typeof(QrScanView));
            Routing.RegisterRoute("//HomeView/QrScanView", typeof(QrScanView));
            Routing.RegisterRoute(nameof(MessageDetailView), typeof(MessageDetailView));
            Routing.RegisterRoute("//HomeView/MessagesView/MessageDetailView", typeof(MessageDetailView));
            // Runs after every route above is already registered.
            RegisterScanRoutes();
        }
        /// <summary>
        /// Event handlers must be async void. Logout removes the stored user id and auth flag, then
        /// goes to the absolute //LoginView route, which replaces the current navigation stack
        /// instead of pushing onto it.
        /// </summary>
        private async void OnLogOutClicked(object sender, EventArgs e)
        {
            // Exceptions from SecureStorage are swallowed so that navigation to the login page
            // still happens.
            try
            {
                SecureStorage.Remove("UserIdSetting");
                SecureStorage.Remove("hasAuth");
            }
            catch (Exception)
            {

            }
            await Current.GoToAsync("//LoginView");
        }
        /// <summary>
        /// The flyout closes only after the user dismisses the alert, because the alert is awaited
        /// first.
        /// </summary>
        private async void OnVersionClicked(object sender, EventArgs e)
        {
            await DisplayAlert("Version", VersionTracking.CurrentVersion, "OK");
            Current.FlyoutIsPresented = false;
        }
        private void OnTabsClicked(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The base handler runs first. Then the target's original string is stored, so navigating
        /// to "//HomeView/ProfileView" sets Parameter to exactly that text and overwrites the
        /// previous value.
        /// </summary>
        protected override void OnNavigating(ShellNavigatingEventArgs args)
        {
            base.OnNavigating(args);
            ViewModelProperty.Parameter = args.Target.Location.OriginalString;

        }
        protected override void OnNavigated(ShellNavigatedEventArgs args)
        {
            // The null-conditionals give null when Current or its Location is absent, and the
            // check below then skips clearing.
            var currentRoute = args.Current?.Location?.ToString();
            // The match is case-sensitive and anywhere in the route: "//logout" clears credentials
            // but "//Logout" does not. Navigation is not redirected here, only the stored keys are
            // removed.
            if (currentRoute != null && currentRoute.Contains("logout"))
            {
                try
                {
                    SecureStorage.Remove("UserIdSetting");
                    SecureStorage.Remove("hasAuth");
                }
                catch (Exception)
                {

                }
            }
            // The base handler runs after the keys are cleared.
            base.OnNavigated(args);
        }
        /// <summary>
        /// Event-style overrides like this must be async void. The permission request runs each
        /// time the shell appears, and its result is not used.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await Permissions.RequestAsync<Permissions.PostNotifications>();
        }
    }
}
