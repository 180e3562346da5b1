/*
 * Loads one student's profile for a details screen. InitializeThisAsync fetches the student whose
 * id is in App.SelectedStudentId through IViewDataServices. It copies the header fields and the
 * schedule, grades, messages, teachers, absences and homework into bindable properties. IsBusy
 * stays true while the load runs.
 */
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Maui.Core.Extensions;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.Services;
using Microsoft.Maui.Graphics;
using System.Collections.ObjectModel;
using System.Linq;

namespace SelneRo.Edu.Maui.ViewModels;

public partial class StudentDetailsViewModel : ObservableObject
{
    private readonly IViewDataServices _viewDataServices;
    private readonly IDialogService _dialogService;

    /// <summary>
    /// True only while InitializeThisAsync is running; the finally block resets it even when
    /// loading throws.
    /// </summary>
    [ObservableProperty]
    bool isBusy;

    [ObservableProperty]
    string currentUserImage;

    [ObservableProperty]
    string uiUserName;

    [ObservableProperty]
    string uiUserCode;

    [ObservableProperty]
    string currentClassName;

    [ObservableProperty]
    ObservableCollection<GeneralListItem> classSchedule = [];

    [ObservableProperty]
    ObservableCollection<GeneralListItem> childCurriculum = [];

    [ObservableProperty]
    ObservableCollection<PersonMessageItem> studentMessages = [];

    [ObservableProperty]
    ObservableCollection<TeacherItem> studentTeachers = [];

    [ObservableProperty]
    ObservableCollection<PersonAbsenceItem> studentAbsenceList = [];

    [ObservableProperty]
    ObservableCollection<StudentHomework> studentHomeWorks = [];

    public StudentDetailsViewModel(IViewDataServices viewDataServices, IDialogService dialogService)
    {
        _viewDataServices = viewDataServices;
        _dialogService = dialogService;
    }

    /// <summary>
    /// App.SelectedStudentId must be set before calling this. Any exception ends the load quietly,
    /// keeping whatever properties were already assigned.
    /// </summary>
    public async Task InitializeThisAsync()
    {
        IsBusy = true;

        try
        {
            var data = await _viewDataServices.GetStudent(App.SelectedStudentId);
            // A null ImgUrl falls back to the bundled "person_icon.png".
            CurrentUserImage = data.ImgUrl ?? "person_icon.png";
            UiUserName = data.Name;
            UiUserCode = data.PersonCode;
            // Only the first class is shown; with no classes CurrentClassName becomes null.
            CurrentClassName = data.ChildClasses.FirstOrDefault()?.ClassName;

            // Fresh empty collections are assigned before filling, so a repeated call starts from
            // empty lists and raises change notifications for bindings.
            ClassSchedule = [];
            ChildCurriculum = [];
            StudentMessages = [];
            StudentTeachers = [];
            StudentAbsenceList = [];
            StudentHomeWorks = [];

            foreach (var item in data.ChildSchedules)
            {
                // Time uses the current thread culture's short-time pattern "t"; a null Time
                // becomes an empty string.
                var pitem = new GeneralListItem
                {
                    Id = item.ScheduleId.ToString(),
                    Date = item.Day,
                    Text = item.Subject,
                    Time = item.Time?.ToString("t", Thread.CurrentThread.CurrentCulture) ?? string.Empty
                };
                ClassSchedule.Add(pitem);
            }

            // Each grade is mapped in its own try, so a failing grade is skipped; an error while
            // enumerating stops grade loading but not the rest of the method.
            try
            {
                foreach (var grade in data.StudentGrades)
                {
                    try
                    {
                        var item = new GeneralListItem
                        {
                            Id = grade.GradeId.ToString(),
                            Date = grade.MonthName,
                            Text = grade.ItemName,
                            Time = grade.GradeDesc
                        };
                        ChildCurriculum.Add(item);
                    }
                    catch { }
                }
            }
            catch { }

            // Messages are shown newest first, ordered by descending MessageId.
            StudentMessages = data.Messages.OrderByDescending(it=>it.MessageId).ToObservableCollection();
            // Each message date is formatted with the Arabic (Iraq) culture as day number, day
            // name, month name and year.
            StudentMessages.ToList().ForEach(m => {
                m.MessageShortDate = m.MessageDate.ToString("dd dddd , MMMM, yyyy",new System.Globalization.CultureInfo("ar-IQ"));
            });

            foreach (var item in data.StudentTeachers)
            {
                StudentTeachers.Add(item);
            }

            // Absences are ordered by descending ID, newest first.
            StudentAbsenceList = data.ChildAbsence.OrderByDescending(it=>it.ID).ToObservableCollection();

            // Homework is ordered by descending HwId, and its date text uses the same Arabic
            // (Iraq) pattern as messages.
            StudentHomeWorks = data.StudentHw.OrderByDescending(it => it.HwId).ToObservableCollection();
            StudentHomeWorks.ToList().ForEach(it => {
                it.HwDateText = it.HwDate.ToString("dd dddd , MMMM, yyyy", new System.Globalization.CultureInfo("ar-IQ"));
            });

        }
        catch (Exception)
        {
        }
        finally
        {
            IsBusy = false;
        }
    }
}
