/*
 * Backs an assignments screen: it lists the students in App.CurrentStudentsList as options,
 * fetches the chosen student's homework through IViewDataServices, reformats each item's subject,
 * date text and body for display, and publishes the result as StudentHomeWorks. InitializeAsync
 * loads the first student. ChangeStSelection and RefreshAssignmentsList reload for another student
 * by Id, the latter without awaiting. After a fetch, each path may raise the highest homework id
 * kept in secure storage under LastAssignmentIdSetting. GoToAssignmentsDetails hands the tapped
 * item over through App.CurrentAssignment and then navigates.
 */
using CommunityToolkit.Maui.Core.Extensions;
using CommunityToolkit.Mvvm.ComponentModel;
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.Services;
using System.Collections.ObjectModel;

namespace SelneRo.Edu.Maui.ViewModels
{
    public partial class AssignmentsViewModel : ObservableObject
    {
        /// <summary>
        /// Supplies homework lists keyed by a student's WebUserId; the dialog service is used only
        /// for the error alert in RefreshAssignmentsList.
        /// </summary>
        private readonly IViewDataServices _viewDataServices;
        private readonly IDialogService _dialogService;

        /// <summary>
        /// The toolkit generates public notifying properties from these fields, such as IsBusy and
        /// HeightLength, and the methods below set those properties.
        /// </summary>
        [ObservableProperty]
        bool isBusy;

        [ObservableProperty]
        private bool multipleChildren;

        [ObservableProperty]
        public int heightLength;

        [ObservableProperty]
        private ObservableCollection<OptionListItem> personCollection = new ObservableCollection<OptionListItem>();

        [ObservableProperty]
        private ObservableCollection<StudentHomework> studentHomeWorks = new ObservableCollection<StudentHomework>();

        [ObservableProperty]
        private string imgUrl = string.Empty;

        [ObservableProperty]
        private string selectedName = string.Empty;

        [ObservableProperty]
        private string selectedClass = string.Empty;

        public AssignmentsViewModel(IViewDataServices viewDataServices,
                                  IDialogService dialogService)
        {
            _viewDataServices = viewDataServices;
            _dialogService = dialogService;
        }

        /// <summary>
        /// Awaits the fetch, so the new list is in place when the returned task ends; unlike the
        /// other load paths it sets no busy flag and catches nothing, so exceptions reach the
        /// caller.
        /// </summary>
        public async Task ChangeStSelection(int iD)
        {
            var c =  App.CurrentStudentsList.First(it=>it.Id==iD);
            if (c != null)
            {
                SelectedClass = c.CurrentClassLevel;
                SelectedName = c.Name;
                ImgUrl = c.ImgUrl;
            }
            if (c != null)
            {
                // Homework is requested by WebUserId, not by the Id used to pick the student.
                var hwList = await _viewDataServices.GetStudentHomework(c.WebUserId);
                hwList.ForEach(it =>
                {
                    // Only items with a DayName get the fixed prefix and day name in front of the
                    // subject; the others keep the subject as delivered.
                    if (!string.IsNullOrEmpty(it.DayName)) it.Subject = $"واجب يوم {it.DayName} - {it.Subject}";

                    // Long date ("D"), then ", ", then short time, in the device's time zone.
                    it.HwDateText = it.AssignmentDate.LocalDateTime.ToString("D") + " , " + it.AssignmentDate.LocalDateTime.AddSeconds(-it.AssignmentDate.Second).ToShortTimeString();
                    // A null Hw becomes empty first, because Trim on null would throw.
                    it.Hw = it.Hw == null ? string.Empty : it.Hw;
                    it.Hw = it.Hw.Trim();
                    // True only when ClassName holds non-whitespace text.
                    it.ClassNameVisibility = !string.IsNullOrWhiteSpace(it.ClassName);
                }
                            );

                if (hwList.Any())
                {
                    // The stored id is only raised, never created: if nothing parseable is stored,
                    // nothing is written. Example: stored "40" with ids up to 45 writes "45",
                    // while stored "50" is left alone.
                    if (int.TryParse(await SecureStorage.Default.GetAsync("LastAssignmentIdSetting"), out int lastId))
                    {
                        if (hwList.Max(h => h.HwId) > lastId)
                            await SecureStorage.SetAsync("LastAssignmentIdSetting", hwList.Max(h => h.HwId).ToString());
                    }
                }
                // Replacing the whole collection raises a single property change rather than one
                // per item.
                StudentHomeWorks = hwList.ToObservableCollection();
            }
        }

        public async Task InitializeAsync()
        {
            IsBusy = true;
            try
            {
                // The options are rebuilt on each call so that repeated initialization does not
                // duplicate them; a null ImgUrl falls back to person_icon.png.
                PersonCollection = new ObservableCollection<OptionListItem>();
                App.CurrentStudentsList.ForEach(it => PersonCollection.Add(new OptionListItem()
                {
                    ID = it.Id,
                    Text = it.Name,
                    Image = it.ImgUrl ?? "person_icon.png"
                }));
                if (App.CurrentStudentsList.Count > 1)
                {
                    // Height is 40 per student, so three students give 120.
                    HeightLength = App.CurrentStudentsList.Count * 40;
                    // Only ever set true here and never reset to false.
                    MultipleChildren = true;
                }

                // With no students the header and list keep their previous values, and only the
                // busy flag toggles.
                if (App.CurrentStudentsList.Any())
                {
                    var c = App.CurrentStudentsList.First();
                    if (c != null)
                    {
                        SelectedClass = c.CurrentClassLevel;
                        SelectedName = c.Name;
                        ImgUrl = c.ImgUrl;
                    }
                    if (c != null)
                    {
                        var hwList = await _viewDataServices.GetStudentHomework(c.WebUserId);
                        hwList.ForEach(it =>
                        {
                            if (!string.IsNullOrEmpty(it.DayName)) it.Subject = $"واجب يوم {it.DayName} - {it.Subject}";
                            // In this path the body trimming and the class-name flag are applied
                            // only inside this date check.
                            if (it.AssignmentDate != null)
                            {
                                it.HwDateText = it.AssignmentDate.LocalDateTime.ToString("D") + " , " + it.AssignmentDate.LocalDateTime.AddSeconds(-it.AssignmentDate.Second).ToShortTimeString();
                                it.Hw = it.Hw == null ? string.Empty : it.Hw;
                                it.Hw = it.Hw.Trim();
                                it.ClassNameVisibility = !string.IsNullOrWhiteSpace(it.ClassName);
                            }
                        }
                                    );

                        StudentHomeWorks = hwList.ToObservableCollection();
                        // Storage errors are swallowed, so the list that was already published
                        // stays.
                        try
                        {
                            var lastId = await SecureStorage.Default.GetAsync("LastAssignmentIdSetting");
                            if (StudentHomeWorks.Any())
                            {
                                if (int.TryParse(lastId, out int lastRead))
                                {
                                    if (hwList.Max(h => h.HwId) > lastRead)
                                        await SecureStorage.SetAsync("LastAssignmentIdSetting", hwList.Max(h => h.HwId).ToString());
                                }
                            }
                        }
                        catch (Exception e)
                        { }
                    }
                }
            }
            catch (Exception ex)
            { }
            finally
            {
                // Runs after success or after a swallowed failure, so the busy flag does not stay
                // set.
                IsBusy = false;
            }
            IsBusy = false;
        }

        /// <summary>
        /// Updates the header synchronously, then fetches on the thread pool and returns before the
        /// list arrives.
        /// </summary>
        internal void RefreshAssignmentsList(OptionListItem selected)
        {
            IsBusy = true;
            // The flag is set directly and once more through the dispatcher.
            App.Current.Dispatcher.Dispatch(() => { IsBusy = true; });
            try
            {
                var selectedStudent = App.CurrentStudentsList.First(it => it.Id == selected.ID);
                if (selectedStudent != null)
                {
                    SelectedClass = selectedStudent.CurrentClassLevel;
                    SelectedName = selectedStudent.Name;
                    ImgUrl = selectedStudent.ImgUrl;
                }
                // This fetch is not awaited. IsBusy is cleared once it ends; a failure empties the
                // list and is shown.
                Task.Run(async () =>
                {
                    var hwList = await _viewDataServices.GetStudentHomework(selectedStudent.WebUserId);
                    // Formatting and the collection swap are marshalled to the UI thread, because
                    // this code runs on a thread-pool thread.
                    App.Current.Dispatcher.Dispatch(() =>
                    {
                        hwList.ForEach(it =>
                        {
                            if (!string.IsNullOrEmpty(it.DayName)) it.Subject = $"واجب يوم {it.DayName} - {it.Subject}";
                            if (it.AssignmentDate != null)
                            {
                                it.HwDateText = it.AssignmentDate.LocalDateTime.ToString("D") + " , " + it.AssignmentDate.LocalDateTime.AddSeconds(-it.AssignmentDate.Second).ToShortTimeString();
                                it.Hw = it.Hw == null ? string.Empty : it.Hw;
                                it.Hw = it.Hw.Trim();
                                it.ClassNameVisibility = !string.IsNullOrWhiteSpace(it.ClassName);
                            }
                        }
                        );

                        StudentHomeWorks = hwList.ToObservableCollection();
                    });

                    // The storage update runs on the background thread without waiting for the
                    // dispatched formatting, and its errors are swallowed, so only a fetch failure
                    // faults the task.
                    try
                    {
                        string lastId = await SecureStorage.Default.GetAsync("LastAssignmentIdSetting");
                        if (hwList.Any())
                        {
                            if (int.TryParse(lastId, out int lastRead))
                            {
                                if (hwList.Max(h => h.HwId) > lastRead)
                                    await SecureStorage.SetAsync("LastAssignmentIdSetting", hwList.Max(h => h.HwId).ToString());
                            }
                        }
                    }
                    catch (Exception e)
                    { }
                }
                ).ContinueWith(t => App.Current.Dispatcher.Dispatch(async () =>
                {
                    // The continuation runs after both success and fault; GetBaseException
                    // supplies the innermost error's message for the alert.
                    IsBusy = false;
                    if (t.IsFaulted)
                    {
                        StudentHomeWorks.Clear();
                        await _dialogService.ShowAlertAsync(t.Exception.GetBaseException().Message, "Error", "OK");
                    }
                }));
            }
            catch (Exception e)
            {
                // This catch covers only the synchronous part, such as the student lookup;
                // background failures go through the continuation.
                IsBusy = false;
            }
        }

        /// <summary>
        /// As async void it cannot be awaited, and a null selection is ignored.
        /// </summary>
        public async void GoToAssignmentsDetails(StudentHomework selected)
        {
            if (selected == null)
                return;
            else
            {
                IsBusy = true;
                // The selection is stored before the absolute route is navigated, and the busy
                // flag is cleared after navigation completes.
                App.CurrentAssignment = selected;
                await Shell.Current.GoToAsync("//HomeView/AssignmentsView/AssignmentDetailView");
                IsBusy = false;
            }
        }
    }
}
