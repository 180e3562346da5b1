/*
 * Loads a student's weekly timetable and the signed-in person's exam schedule into bindable
 * collections for a page. InitializeAsync fills the student picker from App.CurrentStudentsList
 * and shows the first student's timetable, while RefreshScheduleList shows the timetable of the
 * student picked there. Both set IsBusy, load the timetable, then in their finally block clear
 * IsBusy and reload the exam list, so exams still load when the timetable stage throws. Exceptions
 * in either stage are caught and dropped, so a collection that fails to load keeps its earlier
 * contents.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using SelneRo.Edu.Maui.Contracts.Services;
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Edu.Maui.Extensions;
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SelneRo.Edu.Maui.ViewModels;

public partial class ClassScheduleViewModel : ObservableObject
{
    /// <summary>
    /// Serves both the timetable query, keyed by a student's WebUserId, and the exam query, keyed
    /// by the stored user id.
    /// </summary>
    private readonly IViewDataServices _viewDataServices;
    private readonly IDialogService _dialogService;

    [ObservableProperty]
    private bool isBusy;

    [ObservableProperty]
    private bool multipleChildren;

    /// <summary>
    /// Set only when there are two or more students, at 40 per student, so 3 students give 120;
    /// with one student it keeps its earlier value.
    /// </summary>
    [ObservableProperty]
    public int heightLength;

    [ObservableProperty]
    private string imgUrl = string.Empty;

    [ObservableProperty]
    private string selectedName = string.Empty;

    [ObservableProperty]
    private string selectedClass = string.Empty;

    /// <summary>
    /// Each entry's ID is a student Id, which RefreshScheduleList uses to find the chosen student.
    /// </summary>
    [ObservableProperty]
    private ObservableCollection<OptionListItem> personCollection = new ObservableCollection<OptionListItem>();

    [ObservableProperty]
    private ObservableCollection<GeneralListItem> classSchedule = new ObservableCollection<GeneralListItem>();

    [ObservableProperty]
    private ObservableCollection<Event> examSchedule = new ObservableCollection<Event>();


    public ClassScheduleViewModel(IViewDataServices viewDataServices, IDialogService dialogService)
    {
        _viewDataServices = viewDataServices;
        _dialogService = dialogService;
    }

    internal async Task ChangeStSelection(int iD)
    {
        
    }

    public async Task InitializeAsync()
    {
        IsBusy = true;
        try
        {
            // A fresh collection on each call keeps a repeated InitializeAsync from listing
            // students twice.
            PersonCollection = new();
            // Students without an image URL fall back to "person_icon.png".
            App.CurrentStudentsList.ForEach(it => PersonCollection.Add(new OptionListItem{ ID = it.Id, Text = it.Name, Image = it.ImgUrl ?? "person_icon.png"}));

            if(App.CurrentStudentsList.Count > 1)
            {
                HeightLength = App.CurrentStudentsList.Count * 40;
                MultipleChildren = true;
            }
                        
            if (App.CurrentStudentsList.Any())
            {
                var item = App.CurrentStudentsList.First();
                if (item != null)
                {
                    SelectedClass = item.CurrentClassLevel;
                    SelectedName = item.Name;
                    ImgUrl = item.ImgUrl;

                    // The timetable is looked up by WebUserId, not by the Id held in the picker.
                    var schedules = await _viewDataServices.GetStudentSchedule(item.WebUserId);
                    List<GeneralListItem> genList = new();
                    foreach (var it in schedules)
                    {
                        // Time uses the current culture's short time pattern "t"; a null Time
                        // becomes an empty string.
                        GeneralListItem it1 = new GeneralListItem
                        {
                            Id = it.ScheduleId.ToString(),
                            Date = it.Day,
                            Text = it.Subject,
                            Time = it.Time == null ? string.Empty : it.Time.Value.ToString("t", Thread.CurrentThread.CurrentCulture),
                            TeacherName = it.Teacher,
                            TeacherNameVisibility = !string.IsNullOrWhiteSpace(it.Teacher),
                            ClassName = it.Class
                        };
                        // Subject "Math" with Time "9:00 AM" gives the text "Math(9:00 AM)", with
                        // no space before the bracket.
                        if (!string.IsNullOrWhiteSpace(it1.Time))
                        {
                            it1.Text += "(" + it1.Time + ")";
                        }

                        genList.Add(it1);

                    }

                    // An empty result leaves the earlier timetable in place, whereas
                    // RefreshScheduleList always replaces it.
                    if (genList.Any())
                        ClassSchedule = genList.ToListObservableCollection();
                }
            }
        }
        catch (Exception ex)
        {

        }
        finally
        {
            // IsBusy is cleared before the exam request starts, so the busy state does not cover
            // it.
            IsBusy = false;
            try
            {
                // Exams follow the stored signed-in user, not the student currently selected.
                var personId = await SecureStorage.Default.GetAsync("UserIdSetting");
                // Sorting by month then day ignores the year, so a 5 March exam comes before a 20
                // November one whatever their years; entries with no Date sort first because null
                // compares lowest.
                var exams = (await _viewDataServices.GetPersonExamSchedule(personId)).OrderBy(v => v.Date?.Month).ThenBy(v => v.Date?.Day).ToList();
                foreach (Event v in exams)
                {
                    // DateText is the local-time short date; GroupText takes the month name from
                    // Date as stored, without local conversion.
                    v.DateText = v.Date == null ? string.Empty : v.Date.Value.ToLocalTime().ToString("d");
                    v.GroupText = v.Date == null ? string.Empty : Thread.CurrentThread.CurrentCulture.DateTimeFormat.GetMonthName(v.Date.Value.Month);
                }
                ExamSchedule = exams.ToListObservableCollection();
            }
            catch (Exception ex)
            {

            }
        }
    }

    /// <summary>
    /// Shows the timetable of the student picked in PersonCollection, then reloads the exam list
    /// just as InitializeAsync does.
    /// </summary>
    public async Task RefreshScheduleList(OptionListItem selected)
    {
        IsBusy = true;
        try
        {
            // First throws when no student has the given ID; the catch swallows it, so the shown
            // student and timetable stay unchanged.
            var item = App.CurrentStudentsList.First(it => it.Id == selected.ID);
            if (item != null)
            {
                SelectedClass = item.CurrentClassLevel;
                SelectedName = item.Name;
                ImgUrl = item.ImgUrl;

                var schedules = await _viewDataServices.GetStudentSchedule(item.WebUserId);
                List<GeneralListItem> genList = new();
                foreach (var it in schedules)
                {
                    GeneralListItem it1 = new GeneralListItem
                    {
                        Id = it.ScheduleId.ToString(),
                        Date = it.Day,
                        Text = it.Subject,
                        Time = it.Time == null ? string.Empty : it.Time.Value.ToString("t", Thread.CurrentThread.CurrentCulture),
                        TeacherName = it.Teacher,
                        TeacherNameVisibility = !string.IsNullOrWhiteSpace(it.Teacher),
                        ClassName = it.Class
                    };
                    if (!string.IsNullOrWhiteSpace(it1.Time))
                    {
                        it1.Text += "(" + it1.Time + ")";
                    }

                    genList.Add(it1);

                }

                // Always replaced, so picking a student with no entries empties the timetable.
                ClassSchedule = genList.ToListObservableCollection();
            }
        }
        catch (Exception ex)
        {

        }
        finally
        {
            IsBusy = false;
            try
            {
                var personId = await SecureStorage.Default.GetAsync("UserIdSetting");
                var exams = (await _viewDataServices.GetPersonExamSchedule(personId)).OrderBy(v => v.Date?.Month).ThenBy(v => v.Date?.Day).ToList();
                foreach (Event v in exams)
                {
                    v.DateText = v.Date == null ? string.Empty : v.Date.Value.ToLocalTime().ToString("d");
                    v.GroupText = v.Date == null ? string.Empty : Thread.CurrentThread.CurrentCulture.DateTimeFormat.GetMonthName(v.Date.Value.Month);
                }
                ExamSchedule = exams.ToListObservableCollection();
            }
            catch (Exception ex)
            {

            }
        }
    }


}
