/*
 * Loads a class's shared files, exam schedule and activities into three bindable collections for a
 * page. InitializeAsync starts a background task and returns at once; the task checks the stored
 * user id, then fetches the three lists in turn, each in its own try block so a failure in one
 * does not stop the rest. Each result is prepared and assigned on the UI thread through the
 * dispatcher. The exam and activity requests read App.CurrentClass, and IsBusy is cleared once the
 * file request finishes, before the other two.
 */
using CommunityToolkit.Maui.Core.Extensions;
using CommunityToolkit.Mvvm.ComponentModel;
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Edu.Maui.Controls;
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.Services;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Application = Microsoft.Maui.Controls.Application;

namespace SelneRo.Edu.Maui.ViewModels
{
    public partial class ClassSharingViewModel : ObservableObject
    {
        private readonly IViewDataServices _viewDataServices;
        private readonly IDialogService _dialogService;

        [ObservableProperty]
        private bool isBusy;

        /// <summary>
        /// Backing fields for properties that raise change notification by hand when a whole
        /// collection is replaced.
        /// </summary>
        private ObservableCollection<Event> _examSchedule = new();
        private ObservableCollection<Event> _classActivities = new();
        private ObservableCollection<FileManagerEntry> _fileExploreList = new();


        public ClassSharingViewModel(IViewDataServices viewDataServices, IDialogService dialogService)
        {
            _viewDataServices = viewDataServices;
            _dialogService = dialogService;
        }

        public ICommand OpenWebCommand { get; }
        public ICommand OpenSchoolWebCommand { get; }

        /// <summary>
        /// A new Command is built on each read; it sets IsBusy while navigating to the
        /// "AboutSchoolView" route.
        /// </summary>
        public ICommand itemTappedCommand
        {
            get
            {
                return new Command(
                       async () =>
                       {
                           IsBusy = true;
                           await Shell.Current.GoToAsync("AboutSchoolView");
                           IsBusy = false;
                       });
            }
        }

        public ObservableCollection<Event> ExamSchedule { get => _examSchedule; set { _examSchedule = value; OnPropertyChanged(nameof(ExamSchedule)); } }
        public ObservableCollection<Event> ClassActivities { get => _classActivities; set { _classActivities = value; OnPropertyChanged(nameof(ClassActivities)); } }
        public ObservableCollection<FileManagerEntry> FileExploreList { get => _fileExploreList; set { _fileExploreList = value; OnPropertyChanged(nameof(FileExploreList)); } }

        /// <summary>
        /// Returns void before any loading is done, so callers cannot await completion or see
        /// errors.
        /// </summary>
        public void InitializeAsync()
        {
            IsBusy = true;

            var subthread = Task.Run(async () =>
            {
                #region Check User

                try
                {
                    // With no stored user id the task navigates to "LoginView" and then still goes
                    // on loading the lists.
                    var userId = await SecureStorage.Default.GetAsync("UserIdSetting");
                    if (userId == null)
                    {
                        await Shell.Current.GoToAsync("LoginView");
                    }
                }
                catch (Exception ex)
                {

                }

                #endregion

                #region Get Files

                try
                {
                    var list = await _viewDataServices.GetClassSharingViewAsync();

                    // Dispatch queues the update on the UI thread, so the finally below can clear
                    // IsBusy before the list is shown.
                    Application.Current.Dispatcher.Dispatch(() =>
                    {
                        FileExploreList.Clear();
                        list.ForEach(it =>
                        {
                            it.ShowFolder = it.IsDirectory ? true : false;
                            // A folder holding 3 files shows "3"; an empty folder or a plain file
                            // shows an empty count.
                            it.ShowCount = it.IsDirectory && it.FilesCount > 0 ? it.FilesCount.ToString() : "";

                            // An entry is shown as a file when its Path contains "blob", "www" or
                            // "http", unless it is a directory.
                            if (it.Path.Contains("blob") || it.Path.Contains("www") || it.Path.Contains("http"))
                                it.ShowFile = true;
                            else
                                it.ShowFile = false;

                            if (it.ShowFolder)
                                it.ShowFile = false;
                        });

                        FileExploreList = list.ToObservableCollection();
                    });
                }
                catch (Exception ex)
                {
                    IsBusy = false;
                }
                finally
                {
                    // Runs whether the file request succeeds or throws, so the exam and activity
                    // loads run after IsBusy is false.
                    IsBusy = false;
                }

                #endregion

                #region Exam Schedule

                try
                {
                    // If the request for this class throws, the catch leaves ExamSchedule as it
                    // was.
                    var evlist = await _viewDataServices.GetClassExamScheduleAsync(App.CurrentClass.ClassId);
                    Application.Current.Dispatcher.Dispatch(() =>
                    {
                        // Same month-then-day order as the class schedule view, ignoring the year,
                        // with undated events first.
                        var items = evlist.OrderBy(v => v.Date?.Month).ThenBy(v => v.Date?.Day).ToList();
                        foreach (Event v in items)
                        {
                            v.DateText = v.Date == null ? string.Empty : v.Date.Value.ToLocalTime().ToString("d");
                            v.GroupText = v.Date == null ? string.Empty : Thread.CurrentThread.CurrentCulture.DateTimeFormat.GetMonthName(v.Date.Value.Month);
                        }
                        ExamSchedule = items.ToObservableCollection();
                    });
                }
                catch (Exception ex)
                {

                }

                #endregion

                #region CLass Activities

                try
                {
                    // Activities keep the order the service returns and get only DateText, with no
                    // month grouping.
                    var activities = await _viewDataServices.GetClassActivitiesAsync(App.CurrentClass.ClassId);
                    Application.Current.Dispatcher.Dispatch(() =>
                    {
                        foreach (Event it in activities)
                        {
                            it.DateText = it.Date == null ? string.Empty : it.Date.Value.ToLocalTime().ToString("d");
                        }
                        ClassActivities = activities.ToObservableCollection();
                    });
                }
                catch (Exception ex)
                {

                }

                #endregion
            });

        }

    }
}
